/*
 * Gathers a long list of fixed string keys under one class, so other code can refer to them by
 * name instead of typing the literal text. Each value is the text BelmeTix followed by three
 * digits, and the name repeats those digits after Error, so Error512 holds "BelmeTix512". The
 * numbers rise from 001 to 944 with many gaps where no name exists. The class has no methods, no
 * shared state and no required call order: a caller just reads Meg.ErrorNNN wherever such a key
 * string is needed.
 */
namespace BelmeTix
{
    /// <summary>
    /// The class has no access modifier and sits directly in a namespace, so it is internal and
    /// visible only inside its own assembly. It is not static and declares no constructor, so new
    /// Meg() compiles but yields an object with nothing of its own. Every member is a const, which
    /// C# treats as static, so members are read through the type, as in Meg.Error001. Because each
    /// value is a compile-time constant, the names can also appear in switch case labels, attribute
    /// arguments and other constant expressions.
    /// </summary>
    class Meg
    {
        /// <summary>
        /// Each key is the prefix BelmeTix followed by a three-digit number with leading zeros. For
        /// example, message 5 uses "BelmeTix005", and a key built in code from the number 7 would
        /// be "BelmeTix" + 7.ToString("D3"), which is "BelmeTix007". Lookup matches the whole
        /// string, so a key written as "BelmeTix7" or "belmetix007" would not find this text.
        /// Changing a value here changes which resource entry every user of that name reads, so the
        /// value must still match an existing resource name.
        /// </summary>
        public const string Error001 = "BelmeTix001";
        /// <summary>
        /// Const values are copied into each place that reads them when that code is compiled.
        /// Editing a string here therefore reaches a caller only after the caller's code is
        /// compiled again.
        /// </summary>
        public const string Error002 = "BelmeTix002";
        /// <summary>
        /// Every value is eleven characters long: the eight characters of BelmeTix followed by
        /// three digits. Taking key.Substring(8) gives the digits alone, which for this value is
        /// "003", and int.Parse of that gives 3.
        /// </summary>
        public const string Error003 = "BelmeTix003";
        /// <summary>
        /// No name exists for 004. The sequence goes from Error003 straight to Error005, so nothing
        /// in this class yields BelmeTix004.
        /// </summary>
        public const string Error005 = "BelmeTix005";
        public const string Error006 = "BelmeTix006";
        public const string Error007 = "BelmeTix007";
        public const string Error008 = "BelmeTix008";
        public const string Error009 = "BelmeTix009";
        /// <summary>
        /// Zero padding keeps ordinal string order equal to numeric order. Without it, a key
        /// BelmeTix9 would sort after BelmeTix10, because the character 9 compares greater than 1.
        /// With padding, BelmeTix009 sorts before BelmeTix010, just as 9 comes before 10.
        /// </summary>
        public const string Error010 = "BelmeTix010";
        public const string Error011 = "BelmeTix011";
        public const string Error012 = "BelmeTix012";
        public const string Error013 = "BelmeTix013";
        /// <summary>
        /// Number 014 has no name, so the run from 005 to 013 is followed directly by 015.
        /// </summary>
        public const string Error015 = "BelmeTix015";
        public const string Error016 = "BelmeTix016";
        public const string Error017 = "BelmeTix017";
        public const string Error018 = "BelmeTix018";
        public const string Error019 = "BelmeTix019";
        public const string Error020 = "BelmeTix020";
        /// <summary>
        /// Number 021 is skipped, so Error020 is followed directly by Error022.
        /// </summary>
        public const string Error022 = "BelmeTix022";
        public const string Error023 = "BelmeTix023";
        public const string Error024 = "BelmeTix024";
        public const string Error025 = "BelmeTix025";
        public const string Error026 = "BelmeTix026";
        public const string Error027 = "BelmeTix027";
        public const string Error028 = "BelmeTix028";
        public const string Error029 = "BelmeTix029";
        public const string Error030 = "BelmeTix030";
        public const string Error031 = "BelmeTix031";
        public const string Error032 = "BelmeTix032";
        public const string Error033 = "BelmeTix033";
        public const string Error034 = "BelmeTix034";
        public const string Error035 = "BelmeTix035";
        public const string Error036 = "BelmeTix036";
        public const string Error037 = "BelmeTix037";
        public const string Error038 = "BelmeTix038";
        public const string Error039 = "BelmeTix039";
        public const string Error040 = "BelmeTix040";
        public const string Error041 = "BelmeTix041";
        public const string Error042 = "BelmeTix042";
        public const string Error043 = "BelmeTix043";
        public const string Error044 = "BelmeTix044";
        public const string Error045 = "BelmeTix045";
        public const string Error046 = "BelmeTix046";
        public const string Error047 = "BelmeTix047";
        public const string Error048 = "BelmeTix048";
        public const string Error049 = "BelmeTix049";
        public const string Error050 = "BelmeTix050";

        /// <summary>
        /// The blank line above stands for 051, which has no name here. Error050 is followed
        /// directly by Error052.
        /// </summary>
        public const string Error052 = "BelmeTix052";
        public const string Error053 = "BelmeTix053";
        public const string Error054 = "BelmeTix054";
        public const string Error055 = "BelmeTix055";
        public const string Error056 = "BelmeTix056";
        public const string Error057 = "BelmeTix057";
        public const string Error058 = "BelmeTix058";
        public const string Error059 = "BelmeTix059";
        public const string Error060 = "BelmeTix060";
        public const string Error061 = "BelmeTix061";
        public const string Error062 = "BelmeTix062";
        public const string Error063 = "BelmeTix063";
        public const string Error064 = "BelmeTix064";
        public const string Error065 = "BelmeTix065";
        public const string Error066 = "BelmeTix066";
        public const string Error067 = "BelmeTix067";
        public const string Error068 = "BelmeTix068";
        public const string Error069 = "BelmeTix069";
        public const string Error070 = "BelmeTix070";
        public const string Error071 = "BelmeTix071";
        public const string Error072 = "BelmeTix072";
        public const string Error073 = "BelmeTix073";
        public const string Error074 = "BelmeTix074";
        public const string Error075 = "BelmeTix075";
        public const string Error076 = "BelmeTix076";
        public const string Error077 = "BelmeTix077";
        public const string Error078 = "BelmeTix078";
        public const string Error079 = "BelmeTix079";
        public const string Error080 = "BelmeTix080";
        public const string Error081 = "BelmeTix081";
        public const string Error082 = "BelmeTix082";
        public const string Error083 = "BelmeTix083";
        public const string Error084 = "BelmeTix084";
        public const string Error085 = "BelmeTix085";

        /// <summary>
        /// Numbers 086 and 087 have no names. The run that ends at Error085 resumes at Error088.
        /// </summary>
        public const string Error088 = "BelmeTix088";
        public const string Error089 = "BelmeTix089";
        public const string Error090 = "BelmeTix090";
        public const string Error091 = "BelmeTix091";
        public const string Error092 = "BelmeTix092";
        public const string Error093 = "BelmeTix093";
        public const string Error094 = "BelmeTix094";
        public const string Error095 = "BelmeTix095";
        public const string Error096 = "BelmeTix096";
        public const string Error097 = "BelmeTix097";
        public const string Error098 = "BelmeTix098";
        /// <summary>
        /// Ordinal comparison still matches numeric order where the first digit changes.
        /// BelmeTix099 sorts before BelmeTix102 because the ninth character, '0', is less than '1'.
        /// </summary>
        public const string Error099 = "BelmeTix099";

        /// <summary>
        /// Numbers 100 and 101 have no names. From here on the first digit is no longer zero, so
        /// padding adds nothing: 102 formatted with three digits is simply "102".
        /// </summary>
        public const string Error102 = "BelmeTix102";
        public const string Error103 = "BelmeTix103";

        /// <summary>
        /// Number 104 has no name, so Error103 is followed by Error105.
        /// </summary>
        public const string Error105 = "BelmeTix105";

        /// <summary>
        /// Number 106 is skipped, so this constant stands alone between two gaps.
        /// </summary>
        public const string Error107 = "BelmeTix107";

        /// <summary>
        /// Numbers 108 and 109 have no names. The next run starts here at 110 and ends at 114.
        /// </summary>
        public const string Error110 = "BelmeTix110";
        public const string Error111 = "BelmeTix111";
        public const string Error112 = "BelmeTix112";
        public const string Error113 = "BelmeTix113";
        public const string Error114 = "BelmeTix114";

        /// <summary>
        /// Numbers 115 and 116 are skipped, so Error117 stands alone.
        /// </summary>
        public const string Error117 = "BelmeTix117";

        /// <summary>
        /// Number 118 has no name. The run from here reaches 131 without a break.
        /// </summary>
        public const string Error119 = "BelmeTix119";
        public const string Error120 = "BelmeTix120";
        public const string Error121 = "BelmeTix121";
        public const string Error122 = "BelmeTix122";
        public const string Error123 = "BelmeTix123";
        public const string Error124 = "BelmeTix124";
        public const string Error125 = "BelmeTix125";
        public const string Error126 = "BelmeTix126";
        public const string Error127 = "BelmeTix127";
        public const string Error128 = "BelmeTix128";
        public const string Error129 = "BelmeTix129";
        public const string Error130 = "BelmeTix130";
        public const string Error131 = "BelmeTix131";

        /// <summary>
        /// Number 132 has no name, so Error131 is followed by Error133.
        /// </summary>
        public const string Error133 = "BelmeTix133";

        /// <summary>
        /// Number 134 is skipped, and the run from 135 to 140 follows.
        /// </summary>
        public const string Error135 = "BelmeTix135";
        public const string Error136 = "BelmeTix136";
        public const string Error137 = "BelmeTix137";
        public const string Error138 = "BelmeTix138";
        public const string Error139 = "BelmeTix139";
        public const string Error140 = "BelmeTix140";

        /// <summary>
        /// Number 141 has no name, so Error142 stands alone after Error140.
        /// </summary>
        public const string Error142 = "BelmeTix142";


        /// <summary>
        /// The two blank lines above stand for 143 and 144, neither of which has a name.
        /// </summary>
        public const string Error145 = "BelmeTix145";
        public const string Error146 = "BelmeTix146";
        public const string Error147 = "BelmeTix147";
        public const string Error148 = "BelmeTix148";
        public const string Error149 = "BelmeTix149";
        public const string Error150 = "BelmeTix150";
        public const string Error151 = "BelmeTix151";
        public const string Error152 = "BelmeTix152";
        public const string Error153 = "BelmeTix153";
        public const string Error154 = "BelmeTix154";
        public const string Error155 = "BelmeTix155";
        public const string Error156 = "BelmeTix156";
        public const string Error157 = "BelmeTix157";
        public const string Error158 = "BelmeTix158";
        public const string Error159 = "BelmeTix159";
        public const string Error160 = "BelmeTix160";
        public const string Error161 = "BelmeTix161";
        public const string Error162 = "BelmeTix162";
        public const string Error163 = "BelmeTix163";

        /// <summary>
        /// Number 164 has no name. The run that ends at Error163 resumes at Error165.
        /// </summary>
        public const string Error165 = "BelmeTix165";
        public const string Error166 = "BelmeTix166";
        public const string Error167 = "BelmeTix167";
        public const string Error168 = "BelmeTix168";
        public const string Error169 = "BelmeTix169";
        public const string Error170 = "BelmeTix170";
        public const string Error171 = "BelmeTix171";
        public const string Error172 = "BelmeTix172";

        /// <summary>
        /// Number 173 has no name, so Error172 is followed by Error174.
        /// </summary>
        public const string Error174 = "BelmeTix174";
        public const string Error175 = "BelmeTix175";
        public const string Error176 = "BelmeTix176";
        public const string Error177 = "BelmeTix177";

        /// <summary>
        /// Number 178 is skipped, so Error177 is followed by Error179.
        /// </summary>
        public const string Error179 = "BelmeTix179";
        public const string Error180 = "BelmeTix180";
        public const string Error181 = "BelmeTix181";

        /// <summary>
        /// Number 182 has no name, so Error181 is followed by Error183.
        /// </summary>
        public const string Error183 = "BelmeTix183";
        public const string Error184 = "BelmeTix184";
        public const string Error185 = "BelmeTix185";
        public const string Error186 = "BelmeTix186";

        /// <summary>
        /// Number 187 has no name. The run from here reaches 206 without a break.
        /// </summary>
        public const string Error188 = "BelmeTix188";
        public const string Error189 = "BelmeTix189";
        public const string Error190 = "BelmeTix190";
        public const string Error191 = "BelmeTix191";
        public const string Error192 = "BelmeTix192";
        public const string Error193 = "BelmeTix193";
        public const string Error194 = "BelmeTix194";
        public const string Error195 = "BelmeTix195";
        public const string Error196 = "BelmeTix196";
        public const string Error197 = "BelmeTix197";
        public const string Error198 = "BelmeTix198";
        public const string Error199 = "BelmeTix199";
        public const string Error200 = "BelmeTix200";
        public const string Error201 = "BelmeTix201";
        public const string Error202 = "BelmeTix202";
        public const string Error203 = "BelmeTix203";
        public const string Error204 = "BelmeTix204";
        public const string Error205 = "BelmeTix205";
        public const string Error206 = "BelmeTix206";

        /// <summary>
        /// Number 207 is skipped, so Error206 is followed by Error208.
        /// </summary>
        public const string Error208 = "BelmeTix208";
        public const string Error209 = "BelmeTix209";
        public const string Error210 = "BelmeTix210";
        public const string Error211 = "BelmeTix211";
        public const string Error212 = "BelmeTix212";
        public const string Error213 = "BelmeTix213";
        public const string Error214 = "BelmeTix214";
        public const string Error215 = "BelmeTix215";
        public const string Error216 = "BelmeTix216";
        public const string Error217 = "BelmeTix217";
        public const string Error218 = "BelmeTix218";
        public const string Error219 = "BelmeTix219";
        public const string Error220 = "BelmeTix220";
        public const string Error221 = "BelmeTix221";
        public const string Error222 = "BelmeTix222";
        public const string Error223 = "BelmeTix223";
        public const string Error224 = "BelmeTix224";
        public const string Error225 = "BelmeTix225";
        public const string Error226 = "BelmeTix226";
        public const string Error227 = "BelmeTix227";

        /// <summary>
        /// Number 228 has no name, so Error227 is followed by Error229.
        /// </summary>
        public const string Error229 = "BelmeTix229";
        public const string Error230 = "BelmeTix230";

        /// <summary>
        /// Here 231 follows 230 with nothing missing. The blank line above is spacing only, so
        /// blank lines in this list do not always mark a skipped number.
        /// </summary>
        public const string Error231 = "BelmeTix231";

        /// <summary>
        /// Number 232 has no name, so Error231 is followed by Error233.
        /// </summary>
        public const string Error233 = "BelmeTix233";

        /// <summary>
        /// 234 follows 233 directly. The blank line above marks no missing number.
        /// </summary>
        public const string Error234 = "BelmeTix234";
        public const string Error235 = "BelmeTix235";
        public const string Error236 = "BelmeTix236";

        /// <summary>
        /// 237 follows 236 with no gap, despite the blank line.
        /// </summary>
        public const string Error237 = "BelmeTix237";
        public const string Error238 = "BelmeTix238";
        public const string Error239 = "BelmeTix239";

        /// <summary>
        /// 240 follows 239 with nothing skipped.
        /// </summary>
        public const string Error240 = "BelmeTix240";
        public const string Error241 = "BelmeTix241";
        public const string Error242 = "BelmeTix242";
        public const string Error243 = "BelmeTix243";
        public const string Error244 = "BelmeTix244";
        public const string Error245 = "BelmeTix245";
        public const string Error246 = "BelmeTix246";
        public const string Error247 = "BelmeTix247";
        public const string Error248 = "BelmeTix248";
        public const string Error249 = "BelmeTix249";
        public const string Error250 = "BelmeTix250";
        public const string Error251 = "BelmeTix251";
        public const string Error252 = "BelmeTix252";
        public const string Error253 = "BelmeTix253";
        public const string Error254 = "BelmeTix254";
        /// <summary>
        /// Number 255 has no name, even though no blank line separates Error254 from Error256. The
        /// only reliable way to find the skipped numbers is to compare the digits, not the spacing.
        /// </summary>
        public const string Error256 = "BelmeTix256";
        public const string Error257 = "BelmeTix257";
        public const string Error258 = "BelmeTix258";
        public const string Error259 = "BelmeTix259";
        public const string Error260 = "BelmeTix260";
        public const string Error261 = "BelmeTix261";
        public const string Error262 = "BelmeTix262";

        /// <summary>
        /// Number 263 is skipped, so Error262 is followed by Error264.
        /// </summary>
        public const string Error264 = "BelmeTix264";
        public const string Error265 = "BelmeTix265";
        public const string Error266 = "BelmeTix266";

        /// <summary>
        /// Number 267 has no name. The run from here reaches 300 without a break.
        /// </summary>
        public const string Error268 = "BelmeTix268";
        public const string Error269 = "BelmeTix269";
        public const string Error270 = "BelmeTix270";
        public const string Error271 = "BelmeTix271";
        public const string Error272 = "BelmeTix272";
        public const string Error273 = "BelmeTix273";
        public const string Error274 = "BelmeTix274";
        public const string Error275 = "BelmeTix275";
        public const string Error276 = "BelmeTix276";
        public const string Error277 = "BelmeTix277";
        public const string Error278 = "BelmeTix278";
        public const string Error279 = "BelmeTix279";
        public const string Error280 = "BelmeTix280";
        public const string Error281 = "BelmeTix281";
        public const string Error282 = "BelmeTix282";
        public const string Error283 = "BelmeTix283";
        public const string Error284 = "BelmeTix284";
        public const string Error285 = "BelmeTix285";
        public const string Error286 = "BelmeTix286";
        public const string Error287 = "BelmeTix287";
        public const string Error288 = "BelmeTix288";
        public const string Error289 = "BelmeTix289";
        public const string Error290 = "BelmeTix290";
        public const string Error291 = "BelmeTix291";
        public const string Error292 = "BelmeTix292";
        public const string Error293 = "BelmeTix293";
        public const string Error294 = "BelmeTix294";
        public const string Error295 = "BelmeTix295";
        public const string Error296 = "BelmeTix296";
        public const string Error297 = "BelmeTix297";
        public const string Error298 = "BelmeTix298";
        public const string Error299 = "BelmeTix299";
        public const string Error300 = "BelmeTix300";

        /// <summary>
        /// Number 301 has no name, so Error300 is followed by Error302.
        /// </summary>
        public const string Error302 = "BelmeTix302";
        public const string Error303 = "BelmeTix303";
        public const string Error304 = "BelmeTix304";
        public const string Error305 = "BelmeTix305";
        public const string Error306 = "BelmeTix306";
        public const string Error307 = "BelmeTix307";
        public const string Error308 = "BelmeTix308";
        public const string Error309 = "BelmeTix309";
        public const string Error310 = "BelmeTix310";
        public const string Error311 = "BelmeTix311";
        public const string Error312 = "BelmeTix312";
        public const string Error313 = "BelmeTix313";
        public const string Error314 = "BelmeTix314";
        public const string Error315 = "BelmeTix315";

        /// <summary>
        /// Number 316 is skipped, so Error315 is followed by Error317.
        /// </summary>
        public const string Error317 = "BelmeTix317";
        public const string Error318 = "BelmeTix318";
        public const string Error319 = "BelmeTix319";
        public const string Error320 = "BelmeTix320";
        public const string Error321 = "BelmeTix321";
        public const string Error322 = "BelmeTix322";
        public const string Error323 = "BelmeTix323";
        public const string Error324 = "BelmeTix324";
        public const string Error325 = "BelmeTix325";
        public const string Error326 = "BelmeTix326";


        /// <summary>
        /// The two blank lines above stand for 327 and 328, which have no names.
        /// </summary>
        public const string Error329 = "BelmeTix329";
        public const string Error330 = "BelmeTix330";
        public const string Error331 = "BelmeTix331";
        public const string Error332 = "BelmeTix332";

        /// <summary>
        /// Number 333 has no name, so Error332 is followed by Error334.
        /// </summary>
        public const string Error334 = "BelmeTix334";
        public const string Error335 = "BelmeTix335";

        /// <summary>
        /// Number 336 is skipped, so Error335 is followed by Error337.
        /// </summary>
        public const string Error337 = "BelmeTix337";
        public const string Error338 = "BelmeTix338";
        public const string Error339 = "BelmeTix339";
        public const string Error340 = "BelmeTix340";
        public const string Error341 = "BelmeTix341";
        public const string Error342 = "BelmeTix342";
        public const string Error343 = "BelmeTix343";
        public const string Error344 = "BelmeTix344";
        public const string Error345 = "BelmeTix345";
        public const string Error346 = "BelmeTix346";
        public const string Error347 = "BelmeTix347";
        public const string Error348 = "BelmeTix348";
        public const string Error349 = "BelmeTix349";
        public const string Error350 = "BelmeTix350";
        public const string Error351 = "BelmeTix351";
        public const string Error352 = "BelmeTix352";
        public const string Error353 = "BelmeTix353";
        public const string Error354 = "BelmeTix354";
        public const string Error355 = "BelmeTix355";

        /// <summary>
        /// Number 356 has no name, so Error355 is followed by Error357.
        /// </summary>
        public const string Error357 = "BelmeTix357";
        public const string Error358 = "BelmeTix358";
        public const string Error359 = "BelmeTix359";
        public const string Error360 = "BelmeTix360";
        public const string Error361 = "BelmeTix361";
        public const string Error362 = "BelmeTix362";
        public const string Error363 = "BelmeTix363";
        public const string Error364 = "BelmeTix364";
        public const string Error365 = "BelmeTix365";
        public const string Error366 = "BelmeTix366";
        public const string Error367 = "BelmeTix367";
        public const string Error368 = "BelmeTix368";
        public const string Error369 = "BelmeTix369";

        /// <summary>
        /// No names exist for 370 through 399, thirty numbers in all, so this is one of the two
        /// widest gaps in the class. The list resumes here at 400.
        /// </summary>
        public const string Error400 = "BelmeTix400";
        public const string Error401 = "BelmeTix401";
        public const string Error402 = "BelmeTix402";
        public const string Error403 = "BelmeTix403";
        public const string Error404 = "BelmeTix404";
        public const string Error405 = "BelmeTix405";
        public const string Error406 = "BelmeTix406";
        public const string Error407 = "BelmeTix407";
        public const string Error408 = "BelmeTix408";
        public const string Error409 = "BelmeTix409";
        public const string Error410 = "BelmeTix410";

        /// <summary>
        /// Number 411 has no name, so Error410 is followed by Error412.
        /// </summary>
        public const string Error412 = "BelmeTix412";
        public const string Error413 = "BelmeTix413";
        public const string Error414 = "BelmeTix414";
        public const string Error415 = "BelmeTix415";
        public const string Error416 = "BelmeTix416";
        public const string Error417 = "BelmeTix417";
        public const string Error418 = "BelmeTix418";
        public const string Error419 = "BelmeTix419";

        /// <summary>
        /// No names exist for 420 through 449, another gap of thirty numbers, matching the one
        /// before 400.
        /// </summary>
        public const string Error450 = "BelmeTix450";
        public const string Error451 = "BelmeTix451";
        public const string Error452 = "BelmeTix452";
        public const string Error453 = "BelmeTix453";
        public const string Error454 = "BelmeTix454";

        /// <summary>
        /// Number 455 is skipped, so Error454 is followed by Error456.
        /// </summary>
        public const string Error456 = "BelmeTix456";
        public const string Error457 = "BelmeTix457";
        public const string Error458 = "BelmeTix458";
        public const string Error459 = "BelmeTix459";
        public const string Error460 = "BelmeTix460";
        public const string Error461 = "BelmeTix461";
        public const string Error462 = "BelmeTix462";
        public const string Error463 = "BelmeTix463";

        /// <summary>
        /// Number 464 has no name, so Error463 is followed by Error465.
        /// </summary>
        public const string Error465 = "BelmeTix465";
        public const string Error466 = "BelmeTix466";
        public const string Error467 = "BelmeTix467";

        /// <summary>
        /// Number 468 has no name, so Error469 stands apart from Error467.
        /// </summary>
        public const string Error469 = "BelmeTix469";

        /// <summary>
        /// 470 follows 469 with nothing missing, despite the blank line above.
        /// </summary>
        public const string Error470 = "BelmeTix470";
        public const string Error471 = "BelmeTix471";
        public const string Error472 = "BelmeTix472";
        public const string Error473 = "BelmeTix473";

        /// <summary>
        /// Number 474 is skipped. The run from here reaches 494 without a break.
        /// </summary>
        public const string Error475 = "BelmeTix475";
        public const string Error476 = "BelmeTix476";
        public const string Error477 = "BelmeTix477";
        public const string Error478 = "BelmeTix478";
        public const string Error479 = "BelmeTix479";
        public const string Error480 = "BelmeTix480";
        public const string Error481 = "BelmeTix481";
        public const string Error482 = "BelmeTix482";
        public const string Error483 = "BelmeTix483";
        public const string Error484 = "BelmeTix484";
        public const string Error485 = "BelmeTix485";
        public const string Error486 = "BelmeTix486";
        public const string Error487 = "BelmeTix487";
        public const string Error488 = "BelmeTix488";
        public const string Error489 = "BelmeTix489";
        public const string Error490 = "BelmeTix490";
        public const string Error491 = "BelmeTix491";
        public const string Error492 = "BelmeTix492";
        public const string Error493 = "BelmeTix493";
        public const string Error494 = "BelmeTix494";

        /// <summary>
        /// Number 495 has no name, so Error494 is followed by Error496.
        /// </summary>
        public const string Error496 = "BelmeTix496";
        public const string Error497 = "BelmeTix497";
        public const string Error498 = "BelmeTix498";
        public const string Error499 = "BelmeTix499";

        /// <summary>
        /// Number 500 has no name, so Error499 is followed by Error501.
        /// </summary>
        public const string Error501 = "BelmeTix501";
        public const string Error502 = "BelmeTix502";
        public const string Error503 = "BelmeTix503";

        /// <summary>
        /// Number 504 is skipped. The run from here reaches 555 without a break.
        /// </summary>
        public const string Error505 = "BelmeTix505";
        public const string Error506 = "BelmeTix506";
        public const string Error507 = "BelmeTix507";
        public const string Error508 = "BelmeTix508";
        public const string Error509 = "BelmeTix509";
        public const string Error510 = "BelmeTix510";
        public const string Error511 = "BelmeTix511";
        public const string Error512 = "BelmeTix512";
        public const string Error513 = "BelmeTix513";
        public const string Error514 = "BelmeTix514";
        public const string Error515 = "BelmeTix515";
        public const string Error516 = "BelmeTix516";
        public const string Error517 = "BelmeTix517";
        public const string Error518 = "BelmeTix518";
        public const string Error519 = "BelmeTix519";
        public const string Error520 = "BelmeTix520";
        public const string Error521 = "BelmeTix521";
        public const string Error522 = "BelmeTix522";
        public const string Error523 = "BelmeTix523";
        public const string Error524 = "BelmeTix524";
        public const string Error525 = "BelmeTix525";
        public const string Error526 = "BelmeTix526";
        public const string Error527 = "BelmeTix527";
        public const string Error528 = "BelmeTix528";
        public const string Error529 = "BelmeTix529";
        public const string Error530 = "BelmeTix530";
        public const string Error531 = "BelmeTix531";
        public const string Error532 = "BelmeTix532";
        public const string Error533 = "BelmeTix533";
        public const string Error534 = "BelmeTix534";
        public const string Error535 = "BelmeTix535";
        public const string Error536 = "BelmeTix536";
        public const string Error537 = "BelmeTix537";
        public const string Error538 = "BelmeTix538";
        public const string Error539 = "BelmeTix539";
        public const string Error540 = "BelmeTix540";
        public const string Error541 = "BelmeTix541";
        public const string Error542 = "BelmeTix542";
        public const string Error543 = "BelmeTix543";
        public const string Error544 = "BelmeTix544";
        public const string Error545 = "BelmeTix545";
        public const string Error546 = "BelmeTix546";
        public const string Error547 = "BelmeTix547";
        public const string Error548 = "BelmeTix548";
        public const string Error549 = "BelmeTix549";
        public const string Error550 = "BelmeTix550";
        public const string Error551 = "BelmeTix551";
        public const string Error552 = "BelmeTix552";
        public const string Error553 = "BelmeTix553";
        public const string Error554 = "BelmeTix554";
        public const string Error555 = "BelmeTix555";

        /// <summary>
        /// Number 556 has no name. From Error557 through Error669, every number has a name, which
        /// makes it the longest unbroken run in the class, at 113 values.
        /// </summary>
        public const string Error557 = "BelmeTix557";
        public const string Error558 = "BelmeTix558";
        public const string Error559 = "BelmeTix559";
        public const string Error560 = "BelmeTix560";
        public const string Error561 = "BelmeTix561";
        public const string Error562 = "BelmeTix562";
        public const string Error563 = "BelmeTix563";
        public const string Error564 = "BelmeTix564";
        public const string Error565 = "BelmeTix565";
        public const string Error566 = "BelmeTix566";
        public const string Error567 = "BelmeTix567";
        public const string Error568 = "BelmeTix568";
        public const string Error569 = "BelmeTix569";
        public const string Error570 = "BelmeTix570";
        public const string Error571 = "BelmeTix571";
        public const string Error572 = "BelmeTix572";
        public const string Error573 = "BelmeTix573";
        public const string Error574 = "BelmeTix574";
        public const string Error575 = "BelmeTix575";
        public const string Error576 = "BelmeTix576";
        public const string Error577 = "BelmeTix577";
        public const string Error578 = "BelmeTix578";
        public const string Error579 = "BelmeTix579";
        public const string Error580 = "BelmeTix580";
        public const string Error581 = "BelmeTix581";
        public const string Error582 = "BelmeTix582";
        public const string Error583 = "BelmeTix583";
        public const string Error584 = "BelmeTix584";
        public const string Error585 = "BelmeTix585";
        public const string Error586 = "BelmeTix586";
        public const string Error587 = "BelmeTix587";
        public const string Error588 = "BelmeTix588";
        public const string Error589 = "BelmeTix589";
        public const string Error590 = "BelmeTix590";
        public const string Error591 = "BelmeTix591";
        public const string Error592 = "BelmeTix592";
        public const string Error593 = "BelmeTix593";
        public const string Error594 = "BelmeTix594";
        public const string Error595 = "BelmeTix595";
        public const string Error596 = "BelmeTix596";
        public const string Error597 = "BelmeTix597";
        public const string Error598 = "BelmeTix598";
        public const string Error599 = "BelmeTix599";
        /// <summary>
        /// The name's digits always repeat the value's digits, and C# forbids two members with the
        /// same name. So no two constants in this class hold the same string.
        /// </summary>
        public const string Error600 = "BelmeTix600";
        public const string Error601 = "BelmeTix601";
        public const string Error602 = "BelmeTix602";
        public const string Error603 = "BelmeTix603";
        public const string Error604 = "BelmeTix604";
        public const string Error605 = "BelmeTix605";
        public const string Error606 = "BelmeTix606";
        public const string Error607 = "BelmeTix607";
        public const string Error608 = "BelmeTix608";
        public const string Error609 = "BelmeTix609";
        public const string Error610 = "BelmeTix610";
        public const string Error611 = "BelmeTix611";
        public const string Error612 = "BelmeTix612";
        public const string Error613 = "BelmeTix613";
        public const string Error614 = "BelmeTix614";
        public const string Error615 = "BelmeTix615";
        public const string Error616 = "BelmeTix616";
        public const string Error617 = "BelmeTix617";
        public const string Error618 = "BelmeTix618";
        public const string Error619 = "BelmeTix619";
        public const string Error620 = "BelmeTix620";
        public const string Error621 = "BelmeTix621";
        public const string Error622 = "BelmeTix622";
        public const string Error623 = "BelmeTix623";
        public const string Error624 = "BelmeTix624";
        public const string Error625 = "BelmeTix625";
        public const string Error626 = "BelmeTix626";
        public const string Error627 = "BelmeTix627";
        public const string Error628 = "BelmeTix628";
        public const string Error629 = "BelmeTix629";
        public const string Error630 = "BelmeTix630";
        public const string Error631 = "BelmeTix631";
        public const string Error632 = "BelmeTix632";
        public const string Error633 = "BelmeTix633";
        public const string Error634 = "BelmeTix634";
        public const string Error635 = "BelmeTix635";
        public const string Error636 = "BelmeTix636";
        public const string Error637 = "BelmeTix637";
        public const string Error638 = "BelmeTix638";
        public const string Error639 = "BelmeTix639";
        public const string Error640 = "BelmeTix640";
        public const string Error641 = "BelmeTix641";
        public const string Error642 = "BelmeTix642";
        public const string Error643 = "BelmeTix643";
        public const string Error644 = "BelmeTix644";
        public const string Error645 = "BelmeTix645";
        public const string Error646 = "BelmeTix646";
        public const string Error647 = "BelmeTix647";
        public const string Error648 = "BelmeTix648";
        public const string Error649 = "BelmeTix649";
        public const string Error650 = "BelmeTix650";
        public const string Error651 = "BelmeTix651";
        public const string Error652 = "BelmeTix652";
        public const string Error653 = "BelmeTix653";
        public const string Error654 = "BelmeTix654";
        public const string Error655 = "BelmeTix655";
        public const string Error656 = "BelmeTix656";
        public const string Error657 = "BelmeTix657";
        public const string Error658 = "BelmeTix658";
        public const string Error659 = "BelmeTix659";
        public const string Error660 = "BelmeTix660";
        public const string Error661 = "BelmeTix661";
        public const string Error662 = "BelmeTix662";
        public const string Error663 = "BelmeTix663";
        public const string Error664 = "BelmeTix664";
        public const string Error665 = "BelmeTix665";
        public const string Error666 = "BelmeTix666";
        public const string Error667 = "BelmeTix667";
        public const string Error668 = "BelmeTix668";
        public const string Error669 = "BelmeTix669";

        /// <summary>
        /// 670 follows 669 directly. The blank line above does not split the numbers.
        /// </summary>
        public const string Error670 = "BelmeTix670";
        public const string Error671 = "BelmeTix671";
        public const string Error672 = "BelmeTix672";
        public const string Error673 = "BelmeTix673";
        public const string Error674 = "BelmeTix674";

        /// <summary>
        /// 675 follows 674 with no number skipped.
        /// </summary>
        public const string Error675 = "BelmeTix675";
        public const string Error676 = "BelmeTix676";
        public const string Error677 = "BelmeTix677";
        public const string Error678 = "BelmeTix678";
        public const string Error679 = "BelmeTix679";
        public const string Error680 = "BelmeTix680";
        public const string Error681 = "BelmeTix681";

        /// <summary>
        /// 682 follows 681 with nothing missing.
        /// </summary>
        public const string Error682 = "BelmeTix682";

        /// <summary>
        /// Number 683 has no name, so Error682 is followed by Error684.
        /// </summary>
        public const string Error684 = "BelmeTix684";
        public const string Error685 = "BelmeTix685";

        /// <summary>
        /// 686 follows 685 directly, despite the blank line.
        /// </summary>
        public const string Error686 = "BelmeTix686";
        public const string Error687 = "BelmeTix687";
        public const string Error688 = "BelmeTix688";

        /// <summary>
        /// 689 follows 688 with no gap.
        /// </summary>
        public const string Error689 = "BelmeTix689";

        /// <summary>
        /// Number 690 is skipped, so Error689 is followed by Error691.
        /// </summary>
        public const string Error691 = "BelmeTix691";
        public const string Error692 = "BelmeTix692";

        /// <summary>
        /// Numbers 693 and 694 have no names, so Error692 is followed by Error695.
        /// </summary>
        public const string Error695 = "BelmeTix695";
        public const string Error696 = "BelmeTix696";
        public const string Error697 = "BelmeTix697";

        /// <summary>
        /// Number 698 has no name, so Error697 is followed by Error699.
        /// </summary>
        public const string Error699 = "BelmeTix699";
        public const string Error700 = "BelmeTix700";
        public const string Error701 = "BelmeTix701";
        public const string Error702 = "BelmeTix702";

        /// <summary>
        /// Number 703 is skipped, so Error702 is followed by Error704.
        /// </summary>
        public const string Error704 = "BelmeTix704";
        public const string Error705 = "BelmeTix705";
        public const string Error706 = "BelmeTix706";
        public const string Error707 = "BelmeTix707";

        /// <summary>
        /// Number 708 has no name, so Error709 stands between two gaps.
        /// </summary>
        public const string Error709 = "BelmeTix709";

        /// <summary>
        /// Number 710 has no name. The run from here reaches 717 without a break.
        /// </summary>
        public const string Error711 = "BelmeTix711";
        public const string Error712 = "BelmeTix712";
        public const string Error713 = "BelmeTix713";
        public const string Error714 = "BelmeTix714";
        public const string Error715 = "BelmeTix715";
        public const string Error716 = "BelmeTix716";
        public const string Error717 = "BelmeTix717";

        /// <summary>
        /// Numbers 718 and 719 are skipped, so Error720 stands alone.
        /// </summary>
        public const string Error720 = "BelmeTix720";

        /// <summary>
        /// Numbers 721 and 722 have no names, so Error723 stands alone.
        /// </summary>
        public const string Error723 = "BelmeTix723";

        /// <summary>
        /// Number 724 is skipped, so Error723 is followed by Error725.
        /// </summary>
        public const string Error725 = "BelmeTix725";
        public const string Error726 = "BelmeTix726";


        /// <summary>
        /// The two blank lines above stand for a single missing number, 727. Two blank lines
        /// therefore do not always mean two skipped values.
        /// </summary>
        public const string Error728 = "BelmeTix728";
        public const string Error729 = "BelmeTix729";
        public const string Error730 = "BelmeTix730";
        public const string Error731 = "BelmeTix731";
        public const string Error732 = "BelmeTix732";
        public const string Error733 = "BelmeTix733";
        public const string Error734 = "BelmeTix734";

        /// <summary>
        /// Number 735 has no name, so Error734 is followed by Error736.
        /// </summary>
        public const string Error736 = "BelmeTix736";
        public const string Error737 = "BelmeTix737";
        public const string Error738 = "BelmeTix738";
        public const string Error739 = "BelmeTix739";
        public const string Error740 = "BelmeTix740";
        public const string Error741 = "BelmeTix741";
        public const string Error742 = "BelmeTix742";
        public const string Error743 = "BelmeTix743";
        public const string Error744 = "BelmeTix744";
        public const string Error745 = "BelmeTix745";

        /// <summary>
        /// Number 746 is skipped, so Error745 is followed by Error747.
        /// </summary>
        public const string Error747 = "BelmeTix747";
        public const string Error748 = "BelmeTix748";
        public const string Error749 = "BelmeTix749";

        /// <summary>
        /// Numbers 750 and 751 have no names, so Error749 is followed by Error752.
        /// </summary>
        public const string Error752 = "BelmeTix752";
        public const string Error753 = "BelmeTix753";
        public const string Error754 = "BelmeTix754";
        public const string Error755 = "BelmeTix755";
        public const string Error756 = "BelmeTix756";
        public const string Error757 = "BelmeTix757";
        public const string Error758 = "BelmeTix758";
        public const string Error759 = "BelmeTix759";
        public const string Error760 = "BelmeTix760";
        public const string Error761 = "BelmeTix761";

        /// <summary>
        /// Numbers 762 and 763 are skipped, so Error761 is followed by Error764.
        /// </summary>
        public const string Error764 = "BelmeTix764";
        public const string Error765 = "BelmeTix765";
        public const string Error766 = "BelmeTix766";
        public const string Error767 = "BelmeTix767";
        public const string Error768 = "BelmeTix768";

        /// <summary>
        /// 769 follows 768 directly. The blank line above marks no missing number.
        /// </summary>
        public const string Error769 = "BelmeTix769";

        /// <summary>
        /// Numbers 770 and 771 have no names, so Error769 is followed by Error772.
        /// </summary>
        public const string Error772 = "BelmeTix772";
        public const string Error773 = "BelmeTix773";
        public const string Error774 = "BelmeTix774";
        public const string Error775 = "BelmeTix775";
        public const string Error776 = "BelmeTix776";
        public const string Error777 = "BelmeTix777";
        public const string Error778 = "BelmeTix778";
        public const string Error779 = "BelmeTix779";
        public const string Error780 = "BelmeTix780";

        /// <summary>
        /// Number 781 is skipped, so Error780 is followed by Error782.
        /// </summary>
        public const string Error782 = "BelmeTix782";
        public const string Error783 = "BelmeTix783";
        public const string Error784 = "BelmeTix784";
        public const string Error785 = "BelmeTix785";
        public const string Error786 = "BelmeTix786";
        public const string Error787 = "BelmeTix787";
        public const string Error788 = "BelmeTix788";
        public const string Error789 = "BelmeTix789";
        public const string Error790 = "BelmeTix790";
        public const string Error791 = "BelmeTix791";

        /// <summary>
        /// Numbers 792 and 793 have no names, so Error791 is followed by Error794.
        /// </summary>
        public const string Error794 = "BelmeTix794";
        public const string Error795 = "BelmeTix795";
        public const string Error796 = "BelmeTix796";
        public const string Error797 = "BelmeTix797";
        public const string Error798 = "BelmeTix798";
        public const string Error799 = "BelmeTix799";
        public const string Error800 = "BelmeTix800";

        /// <summary>
        /// Number 801 has no name, so Error800 is followed by Error802.
        /// </summary>
        public const string Error802 = "BelmeTix802";
        public const string Error803 = "BelmeTix803";
        public const string Error804 = "BelmeTix804";

        /// <summary>
        /// 805 follows 804 with nothing missing.
        /// </summary>
        public const string Error805 = "BelmeTix805";

        /// <summary>
        /// 806 follows 805 directly, despite the blank line.
        /// </summary>
        public const string Error806 = "BelmeTix806";
        public const string Error807 = "BelmeTix807";
        public const string Error808 = "BelmeTix808";

        /// <summary>
        /// Number 809 is skipped. The run from here reaches 829 without a break.
        /// </summary>
        public const string Error810 = "BelmeTix810";
        public const string Error811 = "BelmeTix811";
        public const string Error812 = "BelmeTix812";
        public const string Error813 = "BelmeTix813";
        public const string Error814 = "BelmeTix814";
        public const string Error815 = "BelmeTix815";
        public const string Error816 = "BelmeTix816";
        public const string Error817 = "BelmeTix817";
        public const string Error818 = "BelmeTix818";
        public const string Error819 = "BelmeTix819";
        public const string Error820 = "BelmeTix820";
        public const string Error821 = "BelmeTix821";
        public const string Error822 = "BelmeTix822";
        public const string Error823 = "BelmeTix823";
        public const string Error824 = "BelmeTix824";
        public const string Error825 = "BelmeTix825";
        public const string Error826 = "BelmeTix826";
        public const string Error827 = "BelmeTix827";
        public const string Error828 = "BelmeTix828";
        public const string Error829 = "BelmeTix829";

        /// <summary>
        /// 830 follows 829 with no gap.
        /// </summary>
        public const string Error830 = "BelmeTix830";
        public const string Error831 = "BelmeTix831";

        /// <summary>
        /// Number 832 has no name. The run from here through 899 is unbroken, covering 67 values.
        /// </summary>
        public const string Error833 = "BelmeTix833";
        public const string Error834 = "BelmeTix834";
        public const string Error835 = "BelmeTix835";
        public const string Error836 = "BelmeTix836";
        public const string Error837 = "BelmeTix837";
        public const string Error838 = "BelmeTix838";
        public const string Error839 = "BelmeTix839";
        public const string Error840 = "BelmeTix840";
        public const string Error841 = "BelmeTix841";
        public const string Error842 = "BelmeTix842";
        public const string Error843 = "BelmeTix843";
        public const string Error844 = "BelmeTix844";
        public const string Error845 = "BelmeTix845";
        public const string Error846 = "BelmeTix846";
        public const string Error847 = "BelmeTix847";
        public const string Error848 = "BelmeTix848";
        public const string Error849 = "BelmeTix849";
        public const string Error850 = "BelmeTix850";
        public const string Error851 = "BelmeTix851";
        public const string Error852 = "BelmeTix852";
        public const string Error853 = "BelmeTix853";
        public const string Error854 = "BelmeTix854";
        public const string Error855 = "BelmeTix855";
        public const string Error856 = "BelmeTix856";
        public const string Error857 = "BelmeTix857";
        public const string Error858 = "BelmeTix858";
        public const string Error859 = "BelmeTix859";
        public const string Error860 = "BelmeTix860";
        public const string Error861 = "BelmeTix861";
        public const string Error862 = "BelmeTix862";
        public const string Error863 = "BelmeTix863";
        public const string Error864 = "BelmeTix864";
        public const string Error865 = "BelmeTix865";
        public const string Error866 = "BelmeTix866";
        public const string Error867 = "BelmeTix867";
        public const string Error868 = "BelmeTix868";
        public const string Error869 = "BelmeTix869";
        public const string Error870 = "BelmeTix870";
        public const string Error871 = "BelmeTix871";
        public const string Error872 = "BelmeTix872";
        public const string Error873 = "BelmeTix873";
        public const string Error874 = "BelmeTix874";
        public const string Error875 = "BelmeTix875";
        public const string Error876 = "BelmeTix876";
        public const string Error877 = "BelmeTix877";
        public const string Error878 = "BelmeTix878";
        public const string Error879 = "BelmeTix879";
        public const string Error880 = "BelmeTix880";
        public const string Error881 = "BelmeTix881";
        public const string Error882 = "BelmeTix882";
        public const string Error883 = "BelmeTix883";
        public const string Error884 = "BelmeTix884";
        public const string Error885 = "BelmeTix885";
        public const string Error886 = "BelmeTix886";
        public const string Error887 = "BelmeTix887";
        public const string Error888 = "BelmeTix888";
        public const string Error889 = "BelmeTix889";
        public const string Error890 = "BelmeTix890";
        public const string Error891 = "BelmeTix891";
        public const string Error892 = "BelmeTix892";
        public const string Error893 = "BelmeTix893";
        public const string Error894 = "BelmeTix894";
        public const string Error895 = "BelmeTix895";
        public const string Error896 = "BelmeTix896";
        public const string Error897 = "BelmeTix897";
        public const string Error898 = "BelmeTix898";
        public const string Error899 = "BelmeTix899";

        /// <summary>
        /// Number 900 has no name, so Error899 is followed by Error901.
        /// </summary>
        public const string Error901 = "BelmeTix901";
        public const string Error902 = "BelmeTix902";
        public const string Error903 = "BelmeTix903";
        public const string Error904 = "BelmeTix904";
        public const string Error905 = "BelmeTix905";
        public const string Error906 = "BelmeTix906";
        public const string Error907 = "BelmeTix907";
        public const string Error908 = "BelmeTix908";
        public const string Error909 = "BelmeTix909";
        public const string Error910 = "BelmeTix910";
        public const string Error911 = "BelmeTix911";
        public const string Error912 = "BelmeTix912";
        public const string Error913 = "BelmeTix913";

        /// <summary>
        /// Number 914 has no name. The highest name in this class is Error944, so any key above
        /// BelmeTix944 has no name here.
        /// </summary>
        public const string Error915 = "BelmeTix915";
        public const string Error916 = "BelmeTix916";
        public const string Error917 = "BelmeTix917";
        public const string Error918 = "BelmeTix918";
        public const string Error919 = "BelmeTix919";
        public const string Error920 = "BelmeTix920";
        public const string Error921 = "BelmeTix921";
        public const string Error922 = "BelmeTix922";
        public const string Error923 = "BelmeTix923";
        public const string Error924 = "BelmeTix924";
        public const string Error925 = "BelmeTix925";
        public const string Error926 = "BelmeTix926";
        public const string Error927 = "BelmeTix927";
        public const string Error928 = "BelmeTix928";
        public const string Error929 = "BelmeTix929";
        public const string Error930 = "BelmeTix930";
        public const string Error931 = "BelmeTix931";
        public const string Error932 = "BelmeTix932";
        public const string Error933 = "BelmeTix933";
        public const string Error934 = "BelmeTix934";
        public const string Error935 = "BelmeTix935";
        public const string Error936 = "BelmeTix936";
        public const string Error937 = "BelmeTix937";
        public const string Error938 = "BelmeTix938";
        public const string Error939 = "BelmeTix939";
        public const string Error940 = "BelmeTix940";
        public const string Error941 = "BelmeTix941";
        public const string Error942 = "BelmeTix942";
        public const string Error943 = "BelmeTix943";
        /// <summary>
        /// This is the last and highest constant. Three digits allow keys up to BelmeTix999, but
        /// formatting 1000 the same way gives "BelmeTix1000", twelve characters long, which would
        /// leave the fixed eleven-character form that every key here follows.
        /// </summary>
        public const string Error944 = "BelmeTix944";



#pragma warning restore 1591
    }
}
