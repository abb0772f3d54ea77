/*
 * Maps readable field names onto fixed string keys made of "ArbPlugin" and a number, gathered in
 * one class that has no methods, no instance state and no calls that must happen in any order.
 * Callers read a field such as ArbPluginMeg.Error120 wherever a key string is needed, and the
 * compiler puts the literal there, so at run time no code in this file executes and no field is
 * looked up. Numbers rise through the file but skip many values, and at 1000 the digit count grows
 * from three to four. Nothing here checks the values against one another, so each literal has to
 * be typed exactly.
 */
namespace DorleVel
{
    /// <summary>
    /// Each constant holds the exact key the host uses to find the text it shows the user, so the
    /// string value is what matters at run time and the field name is only for readers in this
    /// code. A key that differs by one character, case included, is a different key to the host and
    /// will not find the intended text. The fields are const, so every use is copied into the
    /// calling code at compile time; a changed value takes effect only where that code is built
    /// again. The class is internal, so everything that uses these names is built together with it.
    /// </summary>
    internal class ArbPluginMeg
    {
        /// <summary>
        /// The value is always "ArbPlugin" followed by the same digits as the field name,
        /// zero-padded to three places. For example, Error045 holds "ArbPlugin045", and
        /// "ArbPlugin45" would be a different key. Renumbering a field or changing its digits moves
        /// it to another host message, so an existing field should keep its value and a new message
        /// should get a new number.
        /// </summary>
        public const string Error001 = "ArbPlugin001";

        /// <summary>
        /// Being const, each field is implicitly static and is read through the type name, as
        /// ArbPluginMeg.Error002. Reading it through an instance does not compile, so an
        /// ArbPluginMeg object gives nothing to read. The value can also go wherever C# demands a
        /// constant, such as a case label in a string switch, an attribute argument or a default
        /// parameter value.
        /// </summary>
        public const string Error002 = "ArbPlugin002";

        /// <summary>
        /// The compiler checks that field names are unique but does not check the values, so two
        /// fields holding the same string would compile and could not be told apart at run time. A
        /// string switch is one place such a clash would show, because two case labels with equal
        /// constant values are rejected.
        /// </summary>
        public const string Error003 = "ArbPlugin003";

        /// <summary>
        /// No field holds "ArbPlugin004": Error003 is followed directly by Error005. A field for
        /// that key would sit between them to keep the ascending order the list follows.
        /// </summary>
        public const string Error005 = "ArbPlugin005";

        /// <summary>
        /// nameof(ArbPluginMeg.Error006) evaluates to "Error006", not to "ArbPlugin006". Only
        /// reading the field itself yields the key, so code that logs or compares keys has to use
        /// the value and not the member name.
        /// </summary>
        public const string Error006 = "ArbPlugin006";

        public const string Error007 = "ArbPlugin007";

        public const string Error008 = "ArbPlugin008";

        public const string Error009 = "ArbPlugin009";

        /// <summary>
        /// Every three-digit value is twelve characters long: nine for "ArbPlugin" and three for
        /// the digits. For Error010 the digits are "010". Dropping the leading zero gives an
        /// eleven-character string that equals none of these fields.
        /// </summary>
        public const string Error010 = "ArbPlugin010";

        public const string Error011 = "ArbPlugin011";

        public const string Error012 = "ArbPlugin012";

        public const string Error013 = "ArbPlugin013";

        /// <summary>
        /// Error013 is followed by Error015, so 014 has no name here. Code that needs
        /// "ArbPlugin014" has nothing in this class to refer to and would have to spell out the
        /// literal, which the compiler cannot check against this list.
        /// </summary>
        public const string Error015 = "ArbPlugin015";

        public const string Error016 = "ArbPlugin016";

        public const string Error017 = "ArbPlugin017";

        public const string Error018 = "ArbPlugin018";

        public const string Error019 = "ArbPlugin019";

        public const string Error020 = "ArbPlugin020";

        /// <summary>
        /// Error020 is followed by Error022. The digits of each name agree with those of its value,
        /// so the step between neighbouring names shows each gap directly. Here the step is two, so
        /// exactly one number, 021, has no field.
        /// </summary>
        public const string Error022 = "ArbPlugin022";

        public const string Error023 = "ArbPlugin023";

        public const string Error024 = "ArbPlugin024";

        public const string Error025 = "ArbPlugin025";

        public const string Error026 = "ArbPlugin026";

        public const string Error027 = "ArbPlugin027";

        public const string Error028 = "ArbPlugin028";

        public const string Error029 = "ArbPlugin029";

        public const string Error030 = "ArbPlugin030";

        public const string Error031 = "ArbPlugin031";

        public const string Error032 = "ArbPlugin032";

        public const string Error033 = "ArbPlugin033";

        /// <summary>
        /// Error033 is followed by Error035, so 034 has no field, as with 004, 014 and 021 above.
        /// When looking for an unused number, the next name in the list cannot be assumed to be the
        /// next number.
        /// </summary>
        public const string Error035 = "ArbPlugin035";

        public const string Error036 = "ArbPlugin036";

        public const string Error037 = "ArbPlugin037";

        public const string Error038 = "ArbPlugin038";

        public const string Error039 = "ArbPlugin039";

        public const string Error040 = "ArbPlugin040";

        public const string Error041 = "ArbPlugin041";

        public const string Error042 = "ArbPlugin042";

        public const string Error043 = "ArbPlugin043";

        public const string Error044 = "ArbPlugin044";

        public const string Error045 = "ArbPlugin045";

        public const string Error046 = "ArbPlugin046";

        public const string Error047 = "ArbPlugin047";

        public const string Error048 = "ArbPlugin048";

        public const string Error049 = "ArbPlugin049";

        public const string Error050 = "ArbPlugin050";

        /// <summary>
        /// Between Error050 and Error052 the number 051 has no field. A round number such as 050 is
        /// declared like any other and gets no special handling in this class.
        /// </summary>
        public const string Error052 = "ArbPlugin052";

        public const string Error053 = "ArbPlugin053";

        public const string Error054 = "ArbPlugin054";

        public const string Error055 = "ArbPlugin055";

        public const string Error056 = "ArbPlugin056";

        public const string Error057 = "ArbPlugin057";

        public const string Error058 = "ArbPlugin058";

        public const string Error059 = "ArbPlugin059";

        public const string Error060 = "ArbPlugin060";

        public const string Error061 = "ArbPlugin061";

        public const string Error062 = "ArbPlugin062";

        public const string Error063 = "ArbPlugin063";

        public const string Error064 = "ArbPlugin064";

        public const string Error065 = "ArbPlugin065";

        public const string Error066 = "ArbPlugin066";

        public const string Error067 = "ArbPlugin067";

        public const string Error068 = "ArbPlugin068";

        public const string Error069 = "ArbPlugin069";

        public const string Error070 = "ArbPlugin070";

        public const string Error071 = "ArbPlugin071";

        public const string Error072 = "ArbPlugin072";

        public const string Error073 = "ArbPlugin073";

        public const string Error074 = "ArbPlugin074";

        public const string Error075 = "ArbPlugin075";

        public const string Error076 = "ArbPlugin076";

        public const string Error077 = "ArbPlugin077";

        public const string Error078 = "ArbPlugin078";

        public const string Error079 = "ArbPlugin079";

        public const string Error080 = "ArbPlugin080";

        public const string Error081 = "ArbPlugin081";

        public const string Error082 = "ArbPlugin082";

        public const string Error083 = "ArbPlugin083";

        public const string Error084 = "ArbPlugin084";

        public const string Error085 = "ArbPlugin085";

        /// <summary>
        /// Error085 is followed by Error088, so two numbers, 086 and 087, have no field. Gaps in
        /// this file range from one number to long runs, so the count of fields says nothing about
        /// the highest number.
        /// </summary>
        public const string Error088 = "ArbPlugin088";

        public const string Error089 = "ArbPlugin089";

        public const string Error090 = "ArbPlugin090";

        public const string Error091 = "ArbPlugin091";

        public const string Error092 = "ArbPlugin092";

        public const string Error093 = "ArbPlugin093";

        public const string Error094 = "ArbPlugin094";

        public const string Error095 = "ArbPlugin095";

        public const string Error096 = "ArbPlugin096";

        public const string Error097 = "ArbPlugin097";

        public const string Error098 = "ArbPlugin098";

        public const string Error099 = "ArbPlugin099";

        /// <summary>
        /// After Error099 the next field is Error102, so 100 and 101 have no field. Error099 is the
        /// last value whose digits begin with a padding zero; from Error102 on, all three digits
        /// are part of the number.
        /// </summary>
        public const string Error102 = "ArbPlugin102";

        public const string Error103 = "ArbPlugin103";

        public const string Error105 = "ArbPlugin105";

        /// <summary>
        /// Error105 is followed by Error110, a step of five that leaves 106 through 109 without
        /// fields. Together with 104 just before, this is the widest gap so far.
        /// </summary>
        public const string Error110 = "ArbPlugin110";

        public const string Error111 = "ArbPlugin111";

        public const string Error112 = "ArbPlugin112";

        public const string Error113 = "ArbPlugin113";

        /// <summary>
        /// Error113 is followed by Error117, leaving 114, 115 and 116 without fields.
        /// </summary>
        public const string Error117 = "ArbPlugin117";

        public const string Error118 = "ArbPlugin118";

        public const string Error119 = "ArbPlugin119";

        public const string Error120 = "ArbPlugin120";

        public const string Error121 = "ArbPlugin121";

        public const string Error122 = "ArbPlugin122";

        /// <summary>
        /// String equality in C# compares characters, not object identity, so a key assembled at
        /// run time from "ArbPlugin" and "123" compares equal to Error123 with == or string.Equals.
        /// Every character has to match for that, zero padding and letter case included.
        /// </summary>
        public const string Error123 = "ArbPlugin123";

        public const string Error124 = "ArbPlugin124";

        public const string Error125 = "ArbPlugin125";

        public const string Error126 = "ArbPlugin126";

        public const string Error127 = "ArbPlugin127";

        public const string Error128 = "ArbPlugin128";

        public const string Error129 = "ArbPlugin129";

        /// <summary>
        /// A key built at run time as "ArbPlugin" + n.ToString("D3") matches these values. For
        /// example, n = 130 gives "130" and n = 45 gives "045". D3 sets only a minimum width, so n
        /// = 1000 gives "1000" and matches Error1000 below.
        /// </summary>
        public const string Error130 = "ArbPlugin130";

        public const string Error131 = "ArbPlugin131";

        /// <summary>
        /// Error131 is followed by Error133 and then Error135, so 132 and 134 both lack fields. A
        /// step of two between neighbouring names marks a single number with no field.
        /// </summary>
        public const string Error133 = "ArbPlugin133";

        public const string Error135 = "ArbPlugin135";

        public const string Error136 = "ArbPlugin136";

        public const string Error137 = "ArbPlugin137";

        public const string Error138 = "ArbPlugin138";

        public const string Error139 = "ArbPlugin139";

        public const string Error140 = "ArbPlugin140";

        /// <summary>
        /// Error140 is followed by Error142. An expression such as ArbPluginMeg.Error142 +
        /// "_Detail" is itself a compile-time constant, so keys derived from these can also be
        /// declared const and used in case labels.
        /// </summary>
        public const string Error142 = "ArbPlugin142";

        public const string Error143 = "ArbPlugin143";

        public const string Error144 = "ArbPlugin144";

        public const string Error145 = "ArbPlugin145";

        public const string Error146 = "ArbPlugin146";

        public const string Error147 = "ArbPlugin147";

        public const string Error148 = "ArbPlugin148";

        public const string Error149 = "ArbPlugin149";

        public const string Error150 = "ArbPlugin150";

        public const string Error151 = "ArbPlugin151";

        public const string Error152 = "ArbPlugin152";

        public const string Error153 = "ArbPlugin153";

        public const string Error154 = "ArbPlugin154";

        public const string Error155 = "ArbPlugin155";

        public const string Error156 = "ArbPlugin156";

        public const string Error157 = "ArbPlugin157";

        public const string Error158 = "ArbPlugin158";

        public const string Error159 = "ArbPlugin159";

        public const string Error160 = "ArbPlugin160";

        public const string Error161 = "ArbPlugin161";

        public const string Error162 = "ArbPlugin162";

        public const string Error163 = "ArbPlugin163";

        /// <summary>
        /// Error163 is followed by Error165. No field here is null or empty, so a caller that
        /// passes one of these values never has to guard against either case for the value itself.
        /// </summary>
        public const string Error165 = "ArbPlugin165";

        public const string Error166 = "ArbPlugin166";

        public const string Error167 = "ArbPlugin167";

        public const string Error168 = "ArbPlugin168";

        public const string Error169 = "ArbPlugin169";

        public const string Error170 = "ArbPlugin170";

        public const string Error171 = "ArbPlugin171";

        public const string Error172 = "ArbPlugin172";

        /// <summary>
        /// Error172 is followed by Error174, and further on Error177 is followed by Error179, so
        /// 173 and 178 have no fields. Single-number gaps recur through this stretch, with 182 and
        /// 187 also skipped below.
        /// </summary>
        public const string Error174 = "ArbPlugin174";

        public const string Error175 = "ArbPlugin175";

        public const string Error176 = "ArbPlugin176";

        public const string Error177 = "ArbPlugin177";

        public const string Error179 = "ArbPlugin179";

        public const string Error180 = "ArbPlugin180";

        public const string Error181 = "ArbPlugin181";

        public const string Error183 = "ArbPlugin183";

        public const string Error184 = "ArbPlugin184";

        public const string Error185 = "ArbPlugin185";

        public const string Error186 = "ArbPlugin186";

        /// <summary>
        /// Error186 is followed by Error188. Renaming a field changes only how callers refer to it.
        /// The key string stays "ArbPlugin188" until the literal itself is edited, so a rename
        /// never moves a caller to a different key.
        /// </summary>
        public const string Error188 = "ArbPlugin188";

        public const string Error189 = "ArbPlugin189";

        public const string Error190 = "ArbPlugin190";

        public const string Error191 = "ArbPlugin191";

        public const string Error192 = "ArbPlugin192";

        public const string Error193 = "ArbPlugin193";

        public const string Error194 = "ArbPlugin194";

        public const string Error195 = "ArbPlugin195";

        public const string Error196 = "ArbPlugin196";

        public const string Error197 = "ArbPlugin197";

        public const string Error198 = "ArbPlugin198";

        public const string Error199 = "ArbPlugin199";

        public const string Error200 = "ArbPlugin200";

        public const string Error201 = "ArbPlugin201";

        public const string Error202 = "ArbPlugin202";

        public const string Error203 = "ArbPlugin203";

        public const string Error204 = "ArbPlugin204";

        public const string Error205 = "ArbPlugin205";

        public const string Error206 = "ArbPlugin206";

        /// <summary>
        /// Error206 is followed by Error208. To find text that uses this key, search for
        /// "ArbPlugin208": the word Error in the field name never appears in any value.
        /// </summary>
        public const string Error208 = "ArbPlugin208";

        public const string Error209 = "ArbPlugin209";

        public const string Error210 = "ArbPlugin210";

        public const string Error211 = "ArbPlugin211";

        public const string Error212 = "ArbPlugin212";

        public const string Error213 = "ArbPlugin213";

        public const string Error214 = "ArbPlugin214";

        public const string Error215 = "ArbPlugin215";

        public const string Error216 = "ArbPlugin216";

        public const string Error217 = "ArbPlugin217";

        public const string Error218 = "ArbPlugin218";

        public const string Error219 = "ArbPlugin219";

        public const string Error220 = "ArbPlugin220";

        public const string Error221 = "ArbPlugin221";

        public const string Error222 = "ArbPlugin222";

        public const string Error223 = "ArbPlugin223";

        public const string Error224 = "ArbPlugin224";

        public const string Error225 = "ArbPlugin225";

        public const string Error226 = "ArbPlugin226";

        public const string Error227 = "ArbPlugin227";

        /// <summary>
        /// Error227 is followed by Error229, and soon after Error231 is followed by Error233, so
        /// 228 and 232 have no fields.
        /// </summary>
        public const string Error229 = "ArbPlugin229";

        public const string Error230 = "ArbPlugin230";

        public const string Error231 = "ArbPlugin231";

        public const string Error233 = "ArbPlugin233";

        public const string Error234 = "ArbPlugin234";

        public const string Error235 = "ArbPlugin235";

        public const string Error236 = "ArbPlugin236";

        public const string Error237 = "ArbPlugin237";

        public const string Error238 = "ArbPlugin238";

        public const string Error239 = "ArbPlugin239";

        public const string Error240 = "ArbPlugin240";

        public const string Error241 = "ArbPlugin241";

        public const string Error242 = "ArbPlugin242";

        public const string Error243 = "ArbPlugin243";

        public const string Error244 = "ArbPlugin244";

        public const string Error245 = "ArbPlugin245";

        public const string Error246 = "ArbPlugin246";

        public const string Error247 = "ArbPlugin247";

        public const string Error248 = "ArbPlugin248";

        public const string Error249 = "ArbPlugin249";

        public const string Error250 = "ArbPlugin250";

        public const string Error251 = "ArbPlugin251";

        public const string Error252 = "ArbPlugin252";

        public const string Error253 = "ArbPlugin253";

        public const string Error254 = "ArbPlugin254";

        /// <summary>
        /// Error254 is followed by Error256. The digits always start at index 9, after the nine
        /// characters of "ArbPlugin". For example, "ArbPlugin256".Substring(9) gives "256" and
        /// int.Parse turns that into 256. For Error045 the same steps give "045" and then 45.
        /// </summary>
        public const string Error256 = "ArbPlugin256";

        public const string Error257 = "ArbPlugin257";

        public const string Error258 = "ArbPlugin258";

        public const string Error259 = "ArbPlugin259";

        public const string Error260 = "ArbPlugin260";

        public const string Error261 = "ArbPlugin261";

        public const string Error262 = "ArbPlugin262";

        public const string Error263 = "ArbPlugin263";

        public const string Error264 = "ArbPlugin264";

        public const string Error265 = "ArbPlugin265";

        public const string Error266 = "ArbPlugin266";

        public const string Error267 = "ArbPlugin267";

        public const string Error268 = "ArbPlugin268";

        public const string Error269 = "ArbPlugin269";

        public const string Error270 = "ArbPlugin270";

        public const string Error271 = "ArbPlugin271";

        public const string Error272 = "ArbPlugin272";

        public const string Error273 = "ArbPlugin273";

        public const string Error274 = "ArbPlugin274";

        public const string Error275 = "ArbPlugin275";

        public const string Error276 = "ArbPlugin276";

        public const string Error277 = "ArbPlugin277";

        public const string Error278 = "ArbPlugin278";

        public const string Error279 = "ArbPlugin279";

        public const string Error280 = "ArbPlugin280";

        public const string Error281 = "ArbPlugin281";

        public const string Error282 = "ArbPlugin282";

        public const string Error283 = "ArbPlugin283";

        public const string Error284 = "ArbPlugin284";

        public const string Error285 = "ArbPlugin285";

        public const string Error286 = "ArbPlugin286";

        public const string Error287 = "ArbPlugin287";

        public const string Error288 = "ArbPlugin288";

        public const string Error289 = "ArbPlugin289";

        public const string Error290 = "ArbPlugin290";

        public const string Error291 = "ArbPlugin291";

        public const string Error292 = "ArbPlugin292";

        public const string Error293 = "ArbPlugin293";

        public const string Error294 = "ArbPlugin294";

        public const string Error295 = "ArbPlugin295";

        public const string Error296 = "ArbPlugin296";

        public const string Error297 = "ArbPlugin297";

        public const string Error298 = "ArbPlugin298";

        public const string Error299 = "ArbPlugin299";

        public const string Error300 = "ArbPlugin300";

        /// <summary>
        /// Error300 is followed by Error302, so 301 has no field while the round number 300 does.
        /// </summary>
        public const string Error302 = "ArbPlugin302";

        public const string Error303 = "ArbPlugin303";

        public const string Error304 = "ArbPlugin304";

        public const string Error305 = "ArbPlugin305";

        public const string Error306 = "ArbPlugin306";

        public const string Error307 = "ArbPlugin307";

        public const string Error308 = "ArbPlugin308";

        public const string Error309 = "ArbPlugin309";

        public const string Error310 = "ArbPlugin310";

        public const string Error311 = "ArbPlugin311";

        public const string Error312 = "ArbPlugin312";

        public const string Error313 = "ArbPlugin313";

        public const string Error314 = "ArbPlugin314";

        public const string Error315 = "ArbPlugin315";

        /// <summary>
        /// Error315 is followed by Error317. Declaration order has no effect on the values.
        /// Ascending order lets a reader find a number and see where a new one belongs.
        /// </summary>
        public const string Error317 = "ArbPlugin317";

        public const string Error318 = "ArbPlugin318";

        public const string Error319 = "ArbPlugin319";

        public const string Error320 = "ArbPlugin320";

        public const string Error321 = "ArbPlugin321";

        public const string Error322 = "ArbPlugin322";

        public const string Error323 = "ArbPlugin323";

        public const string Error324 = "ArbPlugin324";

        public const string Error325 = "ArbPlugin325";

        public const string Error326 = "ArbPlugin326";

        /// <summary>
        /// Error326 is followed by Error328. Below, Error335 is followed by Error337 and Error355
        /// by Error357, so 327, 336 and 356 each have no field.
        /// </summary>
        public const string Error328 = "ArbPlugin328";

        public const string Error329 = "ArbPlugin329";

        public const string Error330 = "ArbPlugin330";

        public const string Error331 = "ArbPlugin331";

        public const string Error332 = "ArbPlugin332";

        public const string Error333 = "ArbPlugin333";

        public const string Error334 = "ArbPlugin334";

        public const string Error335 = "ArbPlugin335";

        public const string Error337 = "ArbPlugin337";

        public const string Error338 = "ArbPlugin338";

        public const string Error339 = "ArbPlugin339";

        public const string Error340 = "ArbPlugin340";

        public const string Error341 = "ArbPlugin341";

        public const string Error342 = "ArbPlugin342";

        public const string Error343 = "ArbPlugin343";

        public const string Error344 = "ArbPlugin344";

        public const string Error345 = "ArbPlugin345";

        public const string Error346 = "ArbPlugin346";

        public const string Error347 = "ArbPlugin347";

        public const string Error348 = "ArbPlugin348";

        public const string Error349 = "ArbPlugin349";

        public const string Error350 = "ArbPlugin350";

        public const string Error351 = "ArbPlugin351";

        public const string Error352 = "ArbPlugin352";

        public const string Error353 = "ArbPlugin353";

        public const string Error354 = "ArbPlugin354";

        public const string Error355 = "ArbPlugin355";

        public const string Error357 = "ArbPlugin357";

        public const string Error358 = "ArbPlugin358";

        public const string Error359 = "ArbPlugin359";

        public const string Error360 = "ArbPlugin360";

        public const string Error361 = "ArbPlugin361";

        public const string Error362 = "ArbPlugin362";

        public const string Error363 = "ArbPlugin363";

        public const string Error364 = "ArbPlugin364";

        public const string Error365 = "ArbPlugin365";

        public const string Error366 = "ArbPlugin366";

        public const string Error367 = "ArbPlugin367";

        public const string Error368 = "ArbPlugin368";

        public const string Error369 = "ArbPlugin369";

        /// <summary>
        /// Numbering jumps from 369 to 400 here, and the list continues in ascending order from
        /// that point.
        /// </summary>
        public const string Error400 = "ArbPlugin400";

        /// <summary>
        /// Error400 is followed by Error402, so 401 has no field.
        /// </summary>
        public const string Error402 = "ArbPlugin402";

        public const string Error403 = "ArbPlugin403";

        public const string Error404 = "ArbPlugin404";

        public const string Error405 = "ArbPlugin405";

        public const string Error406 = "ArbPlugin406";

        public const string Error407 = "ArbPlugin407";

        public const string Error408 = "ArbPlugin408";

        public const string Error409 = "ArbPlugin409";

        public const string Error410 = "ArbPlugin410";

        /// <summary>
        /// Error410 is followed by Error412, so 411 has no field.
        /// </summary>
        public const string Error412 = "ArbPlugin412";

        public const string Error413 = "ArbPlugin413";

        public const string Error414 = "ArbPlugin414";

        public const string Error415 = "ArbPlugin415";

        public const string Error416 = "ArbPlugin416";

        public const string Error417 = "ArbPlugin417";

        public const string Error418 = "ArbPlugin418";

        public const string Error419 = "ArbPlugin419";

        /// <summary>
        /// Numbering jumps from 419 to 450 here, and the list continues in ascending order from
        /// that point.
        /// </summary>
        public const string Error450 = "ArbPlugin450";

        public const string Error451 = "ArbPlugin451";

        public const string Error452 = "ArbPlugin452";

        public const string Error453 = "ArbPlugin453";

        public const string Error454 = "ArbPlugin454";

        /// <summary>
        /// Error454 is followed by Error456, so 455 has no field.
        /// </summary>
        public const string Error456 = "ArbPlugin456";

        public const string Error457 = "ArbPlugin457";

        public const string Error458 = "ArbPlugin458";

        public const string Error459 = "ArbPlugin459";

        public const string Error460 = "ArbPlugin460";

        public const string Error461 = "ArbPlugin461";

        public const string Error462 = "ArbPlugin462";

        public const string Error463 = "ArbPlugin463";

        public const string Error464 = "ArbPlugin464";

        public const string Error465 = "ArbPlugin465";

        public const string Error466 = "ArbPlugin466";

        public const string Error467 = "ArbPlugin467";

        public const string Error468 = "ArbPlugin468";

        public const string Error469 = "ArbPlugin469";

        public const string Error470 = "ArbPlugin470";

        public const string Error471 = "ArbPlugin471";

        public const string Error472 = "ArbPlugin472";

        public const string Error473 = "ArbPlugin473";

        /// <summary>
        /// Error473 is followed by Error475, so 474 has no field.
        /// </summary>
        public const string Error475 = "ArbPlugin475";

        public const string Error476 = "ArbPlugin476";

        public const string Error477 = "ArbPlugin477";

        public const string Error478 = "ArbPlugin478";

        public const string Error479 = "ArbPlugin479";

        public const string Error480 = "ArbPlugin480";

        public const string Error481 = "ArbPlugin481";

        public const string Error482 = "ArbPlugin482";

        public const string Error483 = "ArbPlugin483";

        public const string Error484 = "ArbPlugin484";

        public const string Error485 = "ArbPlugin485";

        public const string Error486 = "ArbPlugin486";

        public const string Error487 = "ArbPlugin487";

        public const string Error488 = "ArbPlugin488";

        public const string Error489 = "ArbPlugin489";

        public const string Error490 = "ArbPlugin490";

        public const string Error491 = "ArbPlugin491";

        public const string Error492 = "ArbPlugin492";

        public const string Error493 = "ArbPlugin493";

        public const string Error494 = "ArbPlugin494";

        /// <summary>
        /// Error494 is followed by Error496, so 495 has no field.
        /// </summary>
        public const string Error496 = "ArbPlugin496";

        public const string Error497 = "ArbPlugin497";

        public const string Error498 = "ArbPlugin498";

        public const string Error499 = "ArbPlugin499";

        /// <summary>
        /// Error499 is followed by Error501. Unlike 300 and 400, the round number 500 has no field.
        /// </summary>
        public const string Error501 = "ArbPlugin501";

        public const string Error502 = "ArbPlugin502";

        public const string Error503 = "ArbPlugin503";

        /// <summary>
        /// Error503 is followed by Error505 and then Error507, so 504 and 506 both lack fields. The
        /// long unbroken run that follows begins at Error507.
        /// </summary>
        public const string Error505 = "ArbPlugin505";

        public const string Error507 = "ArbPlugin507";

        public const string Error508 = "ArbPlugin508";

        public const string Error509 = "ArbPlugin509";

        public const string Error510 = "ArbPlugin510";

        public const string Error511 = "ArbPlugin511";

        public const string Error512 = "ArbPlugin512";

        public const string Error513 = "ArbPlugin513";

        public const string Error514 = "ArbPlugin514";

        public const string Error515 = "ArbPlugin515";

        public const string Error516 = "ArbPlugin516";

        public const string Error517 = "ArbPlugin517";

        public const string Error518 = "ArbPlugin518";

        public const string Error519 = "ArbPlugin519";

        public const string Error520 = "ArbPlugin520";

        public const string Error521 = "ArbPlugin521";

        public const string Error522 = "ArbPlugin522";

        public const string Error523 = "ArbPlugin523";

        public const string Error524 = "ArbPlugin524";

        public const string Error525 = "ArbPlugin525";

        public const string Error526 = "ArbPlugin526";

        public const string Error527 = "ArbPlugin527";

        public const string Error528 = "ArbPlugin528";

        public const string Error529 = "ArbPlugin529";

        public const string Error530 = "ArbPlugin530";

        public const string Error531 = "ArbPlugin531";

        public const string Error532 = "ArbPlugin532";

        public const string Error533 = "ArbPlugin533";

        public const string Error534 = "ArbPlugin534";

        public const string Error535 = "ArbPlugin535";

        public const string Error536 = "ArbPlugin536";

        public const string Error537 = "ArbPlugin537";

        public const string Error538 = "ArbPlugin538";

        public const string Error539 = "ArbPlugin539";

        public const string Error540 = "ArbPlugin540";

        public const string Error541 = "ArbPlugin541";

        public const string Error542 = "ArbPlugin542";

        public const string Error543 = "ArbPlugin543";

        public const string Error544 = "ArbPlugin544";

        public const string Error545 = "ArbPlugin545";

        public const string Error546 = "ArbPlugin546";

        public const string Error547 = "ArbPlugin547";

        public const string Error548 = "ArbPlugin548";

        public const string Error549 = "ArbPlugin549";

        public const string Error550 = "ArbPlugin550";

        public const string Error551 = "ArbPlugin551";

        public const string Error552 = "ArbPlugin552";

        public const string Error553 = "ArbPlugin553";

        public const string Error554 = "ArbPlugin554";

        public const string Error555 = "ArbPlugin555";

        public const string Error556 = "ArbPlugin556";

        public const string Error557 = "ArbPlugin557";

        public const string Error558 = "ArbPlugin558";

        public const string Error559 = "ArbPlugin559";

        public const string Error560 = "ArbPlugin560";

        public const string Error561 = "ArbPlugin561";

        public const string Error562 = "ArbPlugin562";

        public const string Error563 = "ArbPlugin563";

        public const string Error564 = "ArbPlugin564";

        public const string Error565 = "ArbPlugin565";

        public const string Error566 = "ArbPlugin566";

        public const string Error567 = "ArbPlugin567";

        public const string Error568 = "ArbPlugin568";

        public const string Error569 = "ArbPlugin569";

        public const string Error570 = "ArbPlugin570";

        public const string Error571 = "ArbPlugin571";

        public const string Error572 = "ArbPlugin572";

        public const string Error573 = "ArbPlugin573";

        public const string Error574 = "ArbPlugin574";

        public const string Error575 = "ArbPlugin575";

        public const string Error576 = "ArbPlugin576";

        public const string Error577 = "ArbPlugin577";

        public const string Error578 = "ArbPlugin578";

        public const string Error579 = "ArbPlugin579";

        public const string Error580 = "ArbPlugin580";

        public const string Error581 = "ArbPlugin581";

        public const string Error582 = "ArbPlugin582";

        public const string Error583 = "ArbPlugin583";

        public const string Error584 = "ArbPlugin584";

        public const string Error585 = "ArbPlugin585";

        public const string Error586 = "ArbPlugin586";

        public const string Error587 = "ArbPlugin587";

        public const string Error588 = "ArbPlugin588";

        public const string Error589 = "ArbPlugin589";

        public const string Error590 = "ArbPlugin590";

        public const string Error591 = "ArbPlugin591";

        public const string Error592 = "ArbPlugin592";

        public const string Error593 = "ArbPlugin593";

        public const string Error594 = "ArbPlugin594";

        public const string Error595 = "ArbPlugin595";

        public const string Error596 = "ArbPlugin596";

        public const string Error597 = "ArbPlugin597";

        public const string Error598 = "ArbPlugin598";

        public const string Error599 = "ArbPlugin599";

        /// <summary>
        /// From Error507 through Error713 every number has a field, so within that run a field's
        /// place follows from its number alone. For example, Error600 comes 93 fields after
        /// Error507, since 600 minus 507 is 93.
        /// </summary>
        public const string Error600 = "ArbPlugin600";

        public const string Error601 = "ArbPlugin601";

        public const string Error602 = "ArbPlugin602";

        public const string Error603 = "ArbPlugin603";

        public const string Error604 = "ArbPlugin604";

        public const string Error605 = "ArbPlugin605";

        public const string Error606 = "ArbPlugin606";

        public const string Error607 = "ArbPlugin607";

        public const string Error608 = "ArbPlugin608";

        public const string Error609 = "ArbPlugin609";

        public const string Error610 = "ArbPlugin610";

        public const string Error611 = "ArbPlugin611";

        public const string Error612 = "ArbPlugin612";

        public const string Error613 = "ArbPlugin613";

        public const string Error614 = "ArbPlugin614";

        public const string Error615 = "ArbPlugin615";

        public const string Error616 = "ArbPlugin616";

        public const string Error617 = "ArbPlugin617";

        public const string Error618 = "ArbPlugin618";

        public const string Error619 = "ArbPlugin619";

        public const string Error620 = "ArbPlugin620";

        public const string Error621 = "ArbPlugin621";

        public const string Error622 = "ArbPlugin622";

        public const string Error623 = "ArbPlugin623";

        public const string Error624 = "ArbPlugin624";

        public const string Error625 = "ArbPlugin625";

        public const string Error626 = "ArbPlugin626";

        public const string Error627 = "ArbPlugin627";

        public const string Error628 = "ArbPlugin628";

        public const string Error629 = "ArbPlugin629";

        public const string Error630 = "ArbPlugin630";

        public const string Error631 = "ArbPlugin631";

        public const string Error632 = "ArbPlugin632";

        public const string Error633 = "ArbPlugin633";

        public const string Error634 = "ArbPlugin634";

        public const string Error635 = "ArbPlugin635";

        public const string Error636 = "ArbPlugin636";

        public const string Error637 = "ArbPlugin637";

        public const string Error638 = "ArbPlugin638";

        public const string Error639 = "ArbPlugin639";

        public const string Error640 = "ArbPlugin640";

        public const string Error641 = "ArbPlugin641";

        public const string Error642 = "ArbPlugin642";

        public const string Error643 = "ArbPlugin643";

        public const string Error644 = "ArbPlugin644";

        public const string Error645 = "ArbPlugin645";

        public const string Error646 = "ArbPlugin646";

        public const string Error647 = "ArbPlugin647";

        public const string Error648 = "ArbPlugin648";

        public const string Error649 = "ArbPlugin649";

        public const string Error650 = "ArbPlugin650";

        public const string Error651 = "ArbPlugin651";

        public const string Error652 = "ArbPlugin652";

        public const string Error653 = "ArbPlugin653";

        public const string Error654 = "ArbPlugin654";

        public const string Error655 = "ArbPlugin655";

        public const string Error656 = "ArbPlugin656";

        public const string Error657 = "ArbPlugin657";

        public const string Error658 = "ArbPlugin658";

        public const string Error659 = "ArbPlugin659";

        public const string Error660 = "ArbPlugin660";

        public const string Error661 = "ArbPlugin661";

        public const string Error662 = "ArbPlugin662";

        public const string Error663 = "ArbPlugin663";

        public const string Error664 = "ArbPlugin664";

        public const string Error665 = "ArbPlugin665";

        public const string Error666 = "ArbPlugin666";

        public const string Error667 = "ArbPlugin667";

        public const string Error668 = "ArbPlugin668";

        public const string Error669 = "ArbPlugin669";

        public const string Error670 = "ArbPlugin670";

        public const string Error671 = "ArbPlugin671";

        public const string Error672 = "ArbPlugin672";

        public const string Error673 = "ArbPlugin673";

        public const string Error674 = "ArbPlugin674";

        public const string Error675 = "ArbPlugin675";

        public const string Error676 = "ArbPlugin676";

        public const string Error677 = "ArbPlugin677";

        public const string Error678 = "ArbPlugin678";

        public const string Error679 = "ArbPlugin679";

        public const string Error680 = "ArbPlugin680";

        public const string Error681 = "ArbPlugin681";

        public const string Error682 = "ArbPlugin682";

        public const string Error683 = "ArbPlugin683";

        public const string Error684 = "ArbPlugin684";

        public const string Error685 = "ArbPlugin685";

        public const string Error686 = "ArbPlugin686";

        public const string Error687 = "ArbPlugin687";

        public const string Error688 = "ArbPlugin688";

        public const string Error689 = "ArbPlugin689";

        public const string Error690 = "ArbPlugin690";

        public const string Error691 = "ArbPlugin691";

        public const string Error692 = "ArbPlugin692";

        public const string Error693 = "ArbPlugin693";

        public const string Error694 = "ArbPlugin694";

        public const string Error695 = "ArbPlugin695";

        public const string Error696 = "ArbPlugin696";

        public const string Error697 = "ArbPlugin697";

        public const string Error698 = "ArbPlugin698";

        public const string Error699 = "ArbPlugin699";

        public const string Error700 = "ArbPlugin700";

        public const string Error701 = "ArbPlugin701";

        public const string Error702 = "ArbPlugin702";

        public const string Error703 = "ArbPlugin703";

        public const string Error704 = "ArbPlugin704";

        public const string Error705 = "ArbPlugin705";

        public const string Error706 = "ArbPlugin706";

        public const string Error707 = "ArbPlugin707";

        public const string Error708 = "ArbPlugin708";

        public const string Error709 = "ArbPlugin709";

        public const string Error710 = "ArbPlugin710";

        public const string Error711 = "ArbPlugin711";

        public const string Error712 = "ArbPlugin712";

        public const string Error713 = "ArbPlugin713";

        /// <summary>
        /// Error713 is followed by Error716. This ends the unbroken run, leaving 714 and 715
        /// without fields.
        /// </summary>
        public const string Error716 = "ArbPlugin716";

        public const string Error717 = "ArbPlugin717";

        public const string Error718 = "ArbPlugin718";

        public const string Error719 = "ArbPlugin719";

        public const string Error720 = "ArbPlugin720";

        public const string Error721 = "ArbPlugin721";

        public const string Error722 = "ArbPlugin722";

        public const string Error723 = "ArbPlugin723";

        public const string Error724 = "ArbPlugin724";

        public const string Error725 = "ArbPlugin725";

        public const string Error726 = "ArbPlugin726";

        public const string Error727 = "ArbPlugin727";

        public const string Error728 = "ArbPlugin728";

        public const string Error729 = "ArbPlugin729";

        public const string Error730 = "ArbPlugin730";

        public const string Error731 = "ArbPlugin731";

        /// <summary>
        /// From 731 to 742 the fields are sparse: 732, 734, 736 through 739 and 741 have none.
        /// Error731, Error733, Error735, Error740 and Error742 therefore follow one another with
        /// steps of two, two, five and two.
        /// </summary>
        public const string Error733 = "ArbPlugin733";

        public const string Error735 = "ArbPlugin735";

        public const string Error740 = "ArbPlugin740";

        public const string Error742 = "ArbPlugin742";

        public const string Error743 = "ArbPlugin743";

        public const string Error744 = "ArbPlugin744";

        public const string Error745 = "ArbPlugin745";

        public const string Error746 = "ArbPlugin746";

        /// <summary>
        /// Error746 is followed by Error748, so 747 has no field.
        /// </summary>
        public const string Error748 = "ArbPlugin748";

        public const string Error749 = "ArbPlugin749";

        public const string Error750 = "ArbPlugin750";

        public const string Error751 = "ArbPlugin751";

        public const string Error752 = "ArbPlugin752";

        public const string Error753 = "ArbPlugin753";

        public const string Error754 = "ArbPlugin754";

        public const string Error755 = "ArbPlugin755";

        public const string Error756 = "ArbPlugin756";

        public const string Error757 = "ArbPlugin757";

        /// <summary>
        /// Error757 is followed by Error759, so 758 has no field.
        /// </summary>
        public const string Error759 = "ArbPlugin759";

        public const string Error760 = "ArbPlugin760";

        public const string Error761 = "ArbPlugin761";

        public const string Error762 = "ArbPlugin762";

        public const string Error763 = "ArbPlugin763";

        public const string Error764 = "ArbPlugin764";

        public const string Error765 = "ArbPlugin765";

        public const string Error766 = "ArbPlugin766";

        public const string Error767 = "ArbPlugin767";

        /// <summary>
        /// Error767 is followed by Error770, leaving 768 and 769 without fields.
        /// </summary>
        public const string Error770 = "ArbPlugin770";

        public const string Error771 = "ArbPlugin771";

        public const string Error772 = "ArbPlugin772";

        public const string Error773 = "ArbPlugin773";

        public const string Error774 = "ArbPlugin774";

        public const string Error775 = "ArbPlugin775";

        public const string Error776 = "ArbPlugin776";

        public const string Error777 = "ArbPlugin777";

        public const string Error778 = "ArbPlugin778";

        public const string Error779 = "ArbPlugin779";

        public const string Error780 = "ArbPlugin780";

        public const string Error781 = "ArbPlugin781";

        public const string Error782 = "ArbPlugin782";

        public const string Error783 = "ArbPlugin783";

        public const string Error784 = "ArbPlugin784";

        public const string Error785 = "ArbPlugin785";

        public const string Error786 = "ArbPlugin786";

        public const string Error787 = "ArbPlugin787";

        public const string Error788 = "ArbPlugin788";

        public const string Error789 = "ArbPlugin789";

        public const string Error790 = "ArbPlugin790";

        public const string Error791 = "ArbPlugin791";

        public const string Error792 = "ArbPlugin792";

        public const string Error793 = "ArbPlugin793";

        public const string Error794 = "ArbPlugin794";

        /// <summary>
        /// Error794 is followed by Error797, leaving 795 and 796 without fields.
        /// </summary>
        public const string Error797 = "ArbPlugin797";

        public const string Error798 = "ArbPlugin798";

        public const string Error799 = "ArbPlugin799";

        public const string Error800 = "ArbPlugin800";

        public const string Error801 = "ArbPlugin801";

        public const string Error802 = "ArbPlugin802";

        public const string Error803 = "ArbPlugin803";

        public const string Error804 = "ArbPlugin804";

        public const string Error805 = "ArbPlugin805";

        public const string Error806 = "ArbPlugin806";

        public const string Error807 = "ArbPlugin807";

        public const string Error808 = "ArbPlugin808";

        public const string Error809 = "ArbPlugin809";

        public const string Error810 = "ArbPlugin810";

        public const string Error811 = "ArbPlugin811";

        public const string Error812 = "ArbPlugin812";

        public const string Error813 = "ArbPlugin813";

        public const string Error814 = "ArbPlugin814";

        public const string Error815 = "ArbPlugin815";

        public const string Error816 = "ArbPlugin816";

        public const string Error817 = "ArbPlugin817";

        public const string Error818 = "ArbPlugin818";

        public const string Error819 = "ArbPlugin819";

        public const string Error820 = "ArbPlugin820";

        public const string Error821 = "ArbPlugin821";

        public const string Error822 = "ArbPlugin822";

        public const string Error823 = "ArbPlugin823";

        public const string Error824 = "ArbPlugin824";

        public const string Error825 = "ArbPlugin825";

        public const string Error826 = "ArbPlugin826";

        public const string Error827 = "ArbPlugin827";

        public const string Error828 = "ArbPlugin828";

        public const string Error829 = "ArbPlugin829";

        public const string Error830 = "ArbPlugin830";

        public const string Error831 = "ArbPlugin831";

        public const string Error832 = "ArbPlugin832";

        public const string Error833 = "ArbPlugin833";

        public const string Error834 = "ArbPlugin834";

        public const string Error835 = "ArbPlugin835";

        /// <summary>
        /// Error835 is followed by Error837, so 836 has no field.
        /// </summary>
        public const string Error837 = "ArbPlugin837";

        public const string Error838 = "ArbPlugin838";

        public const string Error839 = "ArbPlugin839";

        public const string Error840 = "ArbPlugin840";

        public const string Error841 = "ArbPlugin841";

        public const string Error842 = "ArbPlugin842";

        public const string Error843 = "ArbPlugin843";

        public const string Error844 = "ArbPlugin844";

        public const string Error845 = "ArbPlugin845";

        public const string Error846 = "ArbPlugin846";

        /// <summary>
        /// Error846 is followed by Error848, Error855 by Error857 and Error862 by Error864, so 847,
        /// 856 and 863 have no fields.
        /// </summary>
        public const string Error848 = "ArbPlugin848";

        public const string Error849 = "ArbPlugin849";

        public const string Error850 = "ArbPlugin850";

        public const string Error851 = "ArbPlugin851";

        public const string Error852 = "ArbPlugin852";

        public const string Error853 = "ArbPlugin853";

        public const string Error854 = "ArbPlugin854";

        public const string Error855 = "ArbPlugin855";

        public const string Error857 = "ArbPlugin857";

        public const string Error858 = "ArbPlugin858";

        public const string Error859 = "ArbPlugin859";

        public const string Error860 = "ArbPlugin860";

        public const string Error861 = "ArbPlugin861";

        public const string Error862 = "ArbPlugin862";

        public const string Error864 = "ArbPlugin864";

        public const string Error865 = "ArbPlugin865";

        public const string Error866 = "ArbPlugin866";

        public const string Error867 = "ArbPlugin867";

        /// <summary>
        /// Error867 is followed by Error870, leaving 868 and 869 without fields.
        /// </summary>
        public const string Error870 = "ArbPlugin870";

        public const string Error871 = "ArbPlugin871";

        public const string Error872 = "ArbPlugin872";

        public const string Error873 = "ArbPlugin873";

        public const string Error874 = "ArbPlugin874";

        public const string Error875 = "ArbPlugin875";

        public const string Error876 = "ArbPlugin876";

        /// <summary>
        /// Error876 is followed by Error878, and soon after Error881 is followed by Error884, so
        /// 877, 882 and 883 have no fields.
        /// </summary>
        public const string Error878 = "ArbPlugin878";

        public const string Error879 = "ArbPlugin879";

        public const string Error880 = "ArbPlugin880";

        public const string Error881 = "ArbPlugin881";

        public const string Error884 = "ArbPlugin884";

        public const string Error885 = "ArbPlugin885";

        public const string Error886 = "ArbPlugin886";

        public const string Error887 = "ArbPlugin887";

        public const string Error888 = "ArbPlugin888";

        public const string Error889 = "ArbPlugin889";

        public const string Error890 = "ArbPlugin890";

        public const string Error891 = "ArbPlugin891";

        /// <summary>
        /// Error891 is followed by Error893, and Error900 is followed by Error902, so 892 and 901
        /// have no fields.
        /// </summary>
        public const string Error893 = "ArbPlugin893";

        public const string Error894 = "ArbPlugin894";

        public const string Error895 = "ArbPlugin895";

        public const string Error896 = "ArbPlugin896";

        public const string Error897 = "ArbPlugin897";

        public const string Error898 = "ArbPlugin898";

        public const string Error899 = "ArbPlugin899";

        public const string Error900 = "ArbPlugin900";

        public const string Error902 = "ArbPlugin902";

        public const string Error903 = "ArbPlugin903";

        public const string Error904 = "ArbPlugin904";

        public const string Error905 = "ArbPlugin905";

        public const string Error906 = "ArbPlugin906";

        public const string Error907 = "ArbPlugin907";

        public const string Error908 = "ArbPlugin908";

        public const string Error909 = "ArbPlugin909";

        public const string Error910 = "ArbPlugin910";

        public const string Error911 = "ArbPlugin911";

        public const string Error912 = "ArbPlugin912";

        /// <summary>
        /// Error912 is followed by Error914, Error916 and Error920 in turn, so 913, 915 and 919
        /// have no fields.
        /// </summary>
        public const string Error914 = "ArbPlugin914";

        public const string Error916 = "ArbPlugin916";

        public const string Error917 = "ArbPlugin917";

        public const string Error918 = "ArbPlugin918";

        public const string Error920 = "ArbPlugin920";

        public const string Error921 = "ArbPlugin921";

        public const string Error922 = "ArbPlugin922";

        public const string Error923 = "ArbPlugin923";

        public const string Error924 = "ArbPlugin924";

        public const string Error925 = "ArbPlugin925";

        public const string Error926 = "ArbPlugin926";

        public const string Error927 = "ArbPlugin927";

        public const string Error928 = "ArbPlugin928";

        public const string Error929 = "ArbPlugin929";

        public const string Error930 = "ArbPlugin930";

        public const string Error931 = "ArbPlugin931";

        public const string Error932 = "ArbPlugin932";

        public const string Error933 = "ArbPlugin933";

        public const string Error934 = "ArbPlugin934";

        public const string Error935 = "ArbPlugin935";

        public const string Error936 = "ArbPlugin936";

        public const string Error937 = "ArbPlugin937";

        public const string Error938 = "ArbPlugin938";

        public const string Error939 = "ArbPlugin939";

        /// <summary>
        /// Error939 is followed by Error941 and then Error943, so 940 and 942 both lack fields.
        /// </summary>
        public const string Error941 = "ArbPlugin941";

        public const string Error943 = "ArbPlugin943";

        public const string Error944 = "ArbPlugin944";

        public const string Error945 = "ArbPlugin945";

        public const string Error946 = "ArbPlugin946";

        public const string Error947 = "ArbPlugin947";

        public const string Error948 = "ArbPlugin948";

        public const string Error949 = "ArbPlugin949";

        public const string Error950 = "ArbPlugin950";

        public const string Error951 = "ArbPlugin951";

        public const string Error952 = "ArbPlugin952";

        public const string Error953 = "ArbPlugin953";

        public const string Error954 = "ArbPlugin954";

        public const string Error955 = "ArbPlugin955";

        public const string Error956 = "ArbPlugin956";

        public const string Error957 = "ArbPlugin957";

        public const string Error958 = "ArbPlugin958";

        /// <summary>
        /// Error958 is followed by Error960, and further on Error972 is followed by Error974, so
        /// 959 and 973 have no fields.
        /// </summary>
        public const string Error960 = "ArbPlugin960";

        public const string Error961 = "ArbPlugin961";

        public const string Error962 = "ArbPlugin962";

        public const string Error963 = "ArbPlugin963";

        public const string Error964 = "ArbPlugin964";

        public const string Error965 = "ArbPlugin965";

        public const string Error966 = "ArbPlugin966";

        public const string Error967 = "ArbPlugin967";

        public const string Error968 = "ArbPlugin968";

        public const string Error969 = "ArbPlugin969";

        public const string Error970 = "ArbPlugin970";

        public const string Error971 = "ArbPlugin971";

        public const string Error972 = "ArbPlugin972";

        public const string Error974 = "ArbPlugin974";

        public const string Error975 = "ArbPlugin975";

        public const string Error976 = "ArbPlugin976";

        public const string Error977 = "ArbPlugin977";

        public const string Error978 = "ArbPlugin978";

        public const string Error979 = "ArbPlugin979";

        public const string Error980 = "ArbPlugin980";

        public const string Error981 = "ArbPlugin981";

        public const string Error982 = "ArbPlugin982";

        public const string Error983 = "ArbPlugin983";

        public const string Error984 = "ArbPlugin984";

        public const string Error985 = "ArbPlugin985";

        public const string Error986 = "ArbPlugin986";

        public const string Error987 = "ArbPlugin987";

        public const string Error988 = "ArbPlugin988";

        public const string Error989 = "ArbPlugin989";

        public const string Error990 = "ArbPlugin990";

        public const string Error991 = "ArbPlugin991";

        public const string Error992 = "ArbPlugin992";

        public const string Error993 = "ArbPlugin993";

        public const string Error994 = "ArbPlugin994";

        public const string Error995 = "ArbPlugin995";

        public const string Error996 = "ArbPlugin996";

        public const string Error997 = "ArbPlugin997";

        public const string Error998 = "ArbPlugin998";

        /// <summary>
        /// Error999 holds the highest number that fits in three digits. It is the last value twelve
        /// characters long; the next field, Error1000, is thirteen.
        /// </summary>
        public const string Error999 = "ArbPlugin999";

        /// <summary>
        /// From 1000 on, the key carries four digits with no padding beyond that, so Error1000
        /// holds "ArbPlugin1000". The host matches keys by exact string and not by numeric value,
        /// so a three-digit key and a four-digit key never match each other.
        /// </summary>
        public const string Error1000 = "ArbPlugin1000";

        /// <summary>
        /// Ordinal string order does not follow numeric order once four-digit keys appear, because
        /// characters are compared from the left and the shorter string comes first when one is a
        /// prefix of the other. For example, "ArbPlugin099" &lt; "ArbPlugin1000" &lt;
        /// "ArbPlugin102" &lt; "ArbPlugin1024" &lt; "ArbPlugin103" &lt; "ArbPlugin1046" &lt;
        /// "ArbPlugin105". Sorting these values as strings therefore mixes the two ranges.
        /// </summary>
        public const string Error1001 = "ArbPlugin1001";

        public const string Error1002 = "ArbPlugin1002";

        public const string Error1003 = "ArbPlugin1003";

        public const string Error1004 = "ArbPlugin1004";

        public const string Error1005 = "ArbPlugin1005";

        public const string Error1006 = "ArbPlugin1006";

        public const string Error1007 = "ArbPlugin1007";

        public const string Error1008 = "ArbPlugin1008";

        public const string Error1009 = "ArbPlugin1009";

        public const string Error1010 = "ArbPlugin1010";

        public const string Error1011 = "ArbPlugin1011";

        public const string Error1012 = "ArbPlugin1012";

        public const string Error1013 = "ArbPlugin1013";

        public const string Error1014 = "ArbPlugin1014";

        public const string Error1015 = "ArbPlugin1015";

        public const string Error1016 = "ArbPlugin1016";

        public const string Error1017 = "ArbPlugin1017";

        public const string Error1018 = "ArbPlugin1018";

        public const string Error1019 = "ArbPlugin1019";

        public const string Error1020 = "ArbPlugin1020";

        public const string Error1021 = "ArbPlugin1021";

        public const string Error1022 = "ArbPlugin1022";

        public const string Error1023 = "ArbPlugin1023";

        public const string Error1024 = "ArbPlugin1024";

        /// <summary>
        /// Error1024 is followed by Error1026, so 1025 has no field.
        /// </summary>
        public const string Error1026 = "ArbPlugin1026";

        public const string Error1027 = "ArbPlugin1027";

        public const string Error1028 = "ArbPlugin1028";

        public const string Error1029 = "ArbPlugin1029";

        public const string Error1030 = "ArbPlugin1030";

        public const string Error1031 = "ArbPlugin1031";

        public const string Error1032 = "ArbPlugin1032";

        public const string Error1033 = "ArbPlugin1033";

        public const string Error1034 = "ArbPlugin1034";

        public const string Error1035 = "ArbPlugin1035";

        public const string Error1036 = "ArbPlugin1036";

        public const string Error1037 = "ArbPlugin1037";

        public const string Error1038 = "ArbPlugin1038";

        public const string Error1039 = "ArbPlugin1039";

        public const string Error1040 = "ArbPlugin1040";

        public const string Error1041 = "ArbPlugin1041";

        public const string Error1042 = "ArbPlugin1042";

        public const string Error1043 = "ArbPlugin1043";

        public const string Error1044 = "ArbPlugin1044";

        public const string Error1045 = "ArbPlugin1045";

        /// <summary>
        /// Error1046 holds the highest number in the class. For a four-digit key,
        /// "ArbPlugin1046".Substring(9) gives "1046" and int.Parse gives 1046, the same steps as
        /// for three-digit keys. Reading the number back needs no special case for the wider keys,
        /// but comparing the strings still does not order them by number.
        /// </summary>
        public const string Error1046 = "ArbPlugin1046";
    }
}
