/*
 * Defines the program's error message keys as string constants. Each value is "EvviLix" followed
 * by the digits in the constant's name, so Error0014 yields "EvviLix0014" and Error013 yields
 * "EvviLix013". Two series sit side by side, one with four digits and one with three. The same
 * summary text often appears in both series under different numbers: the 社員 store is Error0014 in
 * one and Error013 in the other, so converting between series needs the summaries, not arithmetic.
 * Four-digit values are 11 characters long and three-digit values are 10, so no key from one
 * series equals a key from the other. The class holds only constants, so the order of declarations
 * carries no meaning.
 */
namespace EvviLix {
	/// <summary>メッセージ文言</summary>
	internal class Meg {
		/// <summary>指定した請求格納先がありません。</summary>
		public const string Error0001 = "EvviLix0001";

		/// <summary>指定した個別請求格納先がありません。</summary>
		public const string Error0002 = "EvviLix0002";

		/// <summary>指定した会社格納先がありません。</summary>
		public const string Error0003 = "EvviLix0003";

		/// <summary>指定した代理店格納先がありません。</summary>
		public const string Error0004 = "EvviLix0004";

		/// <summary>指定した部署格納先がありません。</summary>
		public const string Error0005 = "EvviLix0005";

		/// <summary>指定した計上単位格納先がありません。</summary>
		public const string Error0006 = "EvviLix0006";

		/// <summary>指定した支払先格納先がありません。</summary>
		public const string Error0007 = "EvviLix0007";

		/// <summary>指定した口座格納先がありません。</summary>
		public const string Error0008 = "EvviLix0008";

		/// <summary>指定した品目格納先がありません。</summary>
		public const string Error0010 = "EvviLix0010";

		/// <summary>指定した単位格納先がありません。</summary>
		public const string Error0011 = "EvviLix0011";

		/// <summary>指定した要求形態格納先がありません。</summary>
		public const string Error0012 = "EvviLix0012";

		/// <summary>指定した注文形態格納先がありません。</summary>
		public const string Error0013 = "EvviLix0013";

		/// <summary>指定した社員格納先がありません。</summary>
		public const string Error0014 = "EvviLix0014";

		/// <summary>指定した要求理由格納先がありません。</summary>
		public const string Error0015 = "EvviLix0015";

		/// <summary>指定した注文書発行指示格納先がありません。</summary>
		public const string Error0016 = "EvviLix0016";

		/// <summary>指定した注文請書発行指示格納先がありません。</summary>
		public const string Error0017 = "EvviLix0017";

		/// <summary>指定した納品書発行指示格納先がありません。</summary>
		public const string Error0018 = "EvviLix0018";

		/// <summary>指定した請求書発行指示格納先がありません。</summary>
		public const string Error0019 = "EvviLix0019";

		/// <summary>指定した工区格納先がありません。</summary>
		public const string Error0020 = "EvviLix0020";

		/// <summary>指定した作番格納先がありません。</summary>
		public const string Error0021 = "EvviLix0021";

		/// <summary>指定した技術希望者格納先がありません。</summary>
		public const string Error0022 = "EvviLix0022";

		/// <summary>指定した福利厚生費格納先がありません。</summary>
		public const string Error0023 = "EvviLix0023";

		/// <summary>指定した法定福利費格納先がありません。</summary>
		public const string Error0024 = "EvviLix0024";

		/// <summary>指定した旅費格納先がありません。</summary>
		public const string Error0025 = "EvviLix0025";

		/// <summary>指定した交際費格納先がありません。</summary>
		public const string Error0026 = "EvviLix0026";

		/// <summary>指定した諸経費格納先がありません。</summary>
		public const string Error0027 = "EvviLix0027";

		/// <summary>指定した自由賃率格納先がありません。</summary>
		public const string Error0028 = "EvviLix0028";

		/// <summary>指定した要求ステータス格納先がありません。</summary>
		public const string Error0029 = "EvviLix0029";

		/// <summary>指定した発注指示ステータス格納先がありません。</summary>
		public const string Error0030 = "EvviLix0030";

		/// <summary>指定した注文書格納先がありません。</summary>
		public const string Error0031 = "EvviLix0031";

		/// <summary>指定した納品書格納先がありません。</summary>
		public const string Error0033 = "EvviLix0033";

		/// <summary>指定した支払締処理格納先がありません。</summary>
		public const string Error0034 = "EvviLix0034";

		/// <summary>指定した請求書格納先がありません。</summary>
		public const string Error0035 = "EvviLix0035";

		/// <summary>指定した部品表格納先がありません。</summary>
		public const string Error0036 = "EvviLix0036";

		/// <summary>指定した受入格納先がありません。</summary>
		public const string Error0037 = "EvviLix0037";

		/// <summary>指定した受入履歴格納先がありません。</summary>
		public const string Error0038 = "EvviLix0038";

		/// <summary>指定した工程格納先がありません。</summary>
		public const string Error0039 = "EvviLix0039";

		/// <summary>指定した作業区格納先がありません。</summary>
		public const string Error0040 = "EvviLix0040";

		/// <summary>指定した工程グループ格納先がありません。</summary>
		public const string Error0041 = "EvviLix0041";

		/// <summary>指定した工程履歴格納先がありません。</summary>
		public const string Error0042 = "EvviLix0042";

		/// <summary>指定した登録券格納先がありません。</summary>
		public const string Error0043 = "EvviLix0043";

		/// <summary>指定した作番状態格納先がありません。</summary>
		public const string Error0044 = "EvviLix0044";

		/// <summary>指定した仮払格納先がありません。</summary>
		public const string Error0045 = "EvviLix0045";

		/// <summary>指定した仮払精算格納先がありません。</summary>
		public const string Error0046 = "EvviLix0046";

		/// <summary>指定した経費格納先がありません。</summary>
		public const string Error0047 = "EvviLix0047";

		/// <summary>指定した売上格納先がありません。</summary>
		public const string Error0048 = "EvviLix0048";

		/// <summary>指定した現場経費格納先がありません。</summary>
		public const string Error0049 = "EvviLix0049";

		/// <summary>指定した前給格納先がありません。</summary>
		public const string Error0050 = "EvviLix0050";

		/// <summary>
		/// Yields "EvviLix0051". It sits between the 前給 key Error0050 and the 給与 key Error0052 but
		/// has no summary of its own, so this class does not tie it to a store.
		/// </summary>
		public const string Error0051 = "EvviLix0051";
	
		/// <summary>指定した給与格納先がありません。</summary>
		public const string Error0052 = "EvviLix0052";

		/// <summary>指定した給与締処理格納先がありません。</summary>
		public const string Error0053 = "EvviLix0053";

		/// <summary>指定した給与支給処理格納先がありません。</summary>
		public const string Error0054 = "EvviLix0054";

		/// <summary>指定した生産委員会格納先がありません。</summary>
		public const string Error0055 = "EvviLix0055";

		/// <summary>指定した人数規制格納先がありません。</summary>
		public const string Error0056 = "EvviLix0056";

		/// <summary>指定した共通マスタ格納先がありません。</summary>
		public const string Error0057 = "EvviLix0057";

		/// <summary>指定した品目別取引格納先がありません。</summary>
		public const string Error0058 = "EvviLix0058";

		/// <summary>指定した非社員格納先がありません。</summary>
		public const string Error0059 = "EvviLix0059";

		/// <summary>指定した業務報告格納先がありません。</summary>
		public const string Error0060 = "EvviLix0060";

		/// <summary>指定した出勤報告格納先がありません。</summary>
		public const string Error0061 = "EvviLix0061";

		/// <summary>指定した特別休暇格納先がありません。</summary>
		public const string Error0062 = "EvviLix0062";

		/// <summary>指定した該当実績格納先がありません。</summary>
		public const string Error0063 = "EvviLix0063";

		/// <summary>指定した未受注出荷格納先がありません。</summary>
		public const string Error0065 = "EvviLix0065";

		/// <summary>指定した作番進捗格納先がありません。</summary>
		public const string Error0066 = "EvviLix0066";

		/// <summary>指定した見込規制格納先がありません。</summary>
		public const string Error0067 = "EvviLix0067";

		/// <summary>指定した計上規制格納先がありません。</summary>
		public const string Error0068 = "EvviLix0068";

		/// <summary>指定した集約計上規制格納先がありません。</summary>
		public const string Error0069 = "EvviLix0069";

		/// <summary>指定した間接費格納先がありません。</summary>
		public const string Error0070 = "EvviLix0070";

		/// <summary>指定した経費配賦格納先がありません。</summary>
		public const string Error0071 = "EvviLix0071";

		/// <summary>指定した経費調整格納先がありません。</summary>
		public const string Error0072 = "EvviLix0072";

		/// <summary>指定した経費締処理格納先がありません。</summary>
		public const string Error0073 = "EvviLix0073";

		/// <summary>指定した全体計画格納先がありません。</summary>
		public const string Error0074 = "EvviLix0074";

		/// <summary>指定した部課計画格納先がありません。</summary>
		public const string Error0075 = "EvviLix0075";

		/// <summary>指定した人時単価格納先がありません。</summary>
		public const string Error0076 = "EvviLix0076";

		/// <summary>指定した部署区分格納先がありません。</summary>
		public const string Error0077 = "EvviLix0077";

		/// <summary>指定した損失格納先がありません。</summary>
		public const string Error0078 = "EvviLix0078";

		/// <summary>指定した損失集計格納先がありません。</summary>
		public const string Error0079 = "EvviLix0079";

		/// <summary>指定した月別調整格納先がありません。</summary>
		public const string Error0080 = "EvviLix0080";

		/// <summary>指定した平均人時単価締日格納先がありません。</summary>
		public const string Error0081 = "EvviLix0081";

		/// <summary>指定した平均人時単価格納先がありません。</summary>
		public const string Error0082 = "EvviLix0082";

		/// <summary>指定した損益分岐点格納先がありません。</summary>
		public const string Error0083 = "EvviLix0083";

		/// <summary>指定した生産計画格納先がありません。</summary>
		public const string Error0084 = "EvviLix0084";

		/// <summary>指定した生産進捗調整格納先がありません。</summary>
		public const string Error0085 = "EvviLix0085";

		/// <summary>
		/// Key for message 0086. Keys are compared as whole strings, so "EvviLix0086"
		/// and a three-digit "EvviLix086" would be different keys.
		/// </summary>
		public const string Error0086 = "EvviLix0086";

		/// <summary>
		/// Yields "EvviLix0087". Keys must be compared as strings. Parsing the digits after the
		/// seven-character "EvviLix" prefix turns both "0087" and "087" into 87, which would merge
		/// the two series.
		/// </summary>
		public const string Error0087 = "EvviLix0087";

		/// <summary>指定した60日手表示設定格納先がありません。</summary>
		public const string Error0088 = "EvviLix0088";

		/// <summary>指定した60日配置表示設定格納先がありません。</summary>
		public const string Error0089 = "EvviLix0089";

		/// <summary>指定した60日手格納先がありません。</summary>
		public const string Error0090 = "EvviLix0090";

		/// <summary>指定した60日配置格納先がありません。</summary>
		public const string Error0091 = "EvviLix0091";

		/// <summary>指定した主計画格納先がありません。</summary>
		public const string Error0092 = "EvviLix0092";

		/// <summary>指定した資材計画格納先がありません。</summary>
		public const string Error0093 = "EvviLix0093";
 
		/// <summary>指定したロケーションマスタ格納先がありません。</summary>
		public const string Error0094 = "EvviLix0094";

		/// <summary>指定した休日・実働日数マスタ格納先がありません。</summary>
		public const string Error0095 = "EvviLix0095";

		/// <summary>指定した休日・実働日数締日格納先がありません。</summary>
		public const string Error0096 = "EvviLix0096";

		/// <summary>指定した請求支払格納先がありません。</summary>
		public const string Error0097 = "EvviLix0097";

		/// <summary>指定したタイムカード格納先がありません。</summary>
		public const string Error0098 = "EvviLix0098";

		/// <summary>指定した管理項目格納先がありません。</summary>
		public const string Error0099 = "EvviLix0099";

		/// <summary>
		/// Yields "EvviLix0100", the first four-digit key with three significant digits. The string
		/// is still 11 characters long because this series always pads to four digits.
		/// </summary>
		public const string Error0100 = "EvviLix0100";

		/// <summary>
		/// Yields "EvviLix0101". The next constant, Error0102, carries the 変動損益 summary, while
		/// Error102 in the three-digit series carries 契約, so equal digits do not mean the same
		/// store across series.
		/// </summary>
		public const string Error0101 = "EvviLix0101";

		/// <summary>指定した変動損益格納先がありません。</summary>
		public const string Error0102 = "EvviLix0102";

		/// <summary>指定したタスク管理格納先がありません。</summary>
		public const string Error0103 = "EvviLix0103";

		/// <summary>
		/// Yields "EvviLix0104" and sits between the タスク管理 key Error0103 and the 設備マスタ key
		/// Error0105. As a const string it can serve directly as a case label in a switch over
		/// message keys.
		/// </summary>
		public const string Error0104 = "EvviLix0104";

		/// <summary>指定した設備マスタ格納先がありません。</summary>
		public const string Error0105 = "EvviLix0105";

		/// <summary>
		/// Yields "EvviLix0106". Meg is internal, so the public modifier on this constant does not
		/// raise its effective accessibility above internal.
		/// </summary>
		public const string Error0106 = "EvviLix0106";
		
		/// <summary>指定した製造実行格納先がありません。</summary>
		public const string Error0107 = "EvviLix0107";

		/// <summary>
		/// Yields "EvviLix0108". Code that builds this key by hand must pad to four digits, because
		/// "EvviLix108" is a different string and would not equal it.
		/// </summary>
		public const string Error0108 = "EvviLix0108";

		/// <summary>
		/// Yields "EvviLix0109" and is declared just before the 科目 key Error0110. Like every
		/// constant here its value is a non-empty literal, so callers never get null from it.
		/// </summary>
		public const string Error0109 = "EvviLix0109";

		/// <summary>指定した科目格納先がありません。</summary>
		public const string Error0110 = "EvviLix0110";

		/// <summary>指定した科目集計格納先がありません。</summary>
		public const string Error0111 = "EvviLix0111";

		/// <summary>指定した固定資産格納先がありません。</summary>
		public const string Error0112 = "EvviLix0112";

		/// <summary>指定した分野マスタ格納先がありません。</summary>
		public const string Error0113 = "EvviLix0113";

		/// <summary>
		/// Yields "EvviLix0115". The 分野マスタ and 研究テーマ stores around it are Error0113 and Error0116
		/// here, but Error113 and Error117 in the three-digit series, so the offset between series
		/// is not constant.
		/// </summary>
		public const string Error0115 = "EvviLix0115";

		/// <summary>指定した研究テーマ格納先がありません。</summary>
		public const string Error0116 = "EvviLix0116";

		/// <summary>指定した授権管理格納先がありません。</summary>
		public const string Error0117 = "EvviLix0117";

		/// <summary>指定した授権格納先がありません。</summary>
		public const string Error0118 = "EvviLix0118";

		/// <summary>指定した研究目的格納先がありません。</summary>
		public const string Error0119 = "EvviLix0119";

		/// <summary>指定した研究成果格納先がありません。</summary>
		public const string Error0120 = "EvviLix0120";

		/// <summary>指定した成果集計格納先がありません。</summary>
		public const string Error0121 = "EvviLix0121";

		/// <summary>指定した機種格納先がありません。</summary>
		public const string Error0122 = "EvviLix0122";

		/// <summary>指定したアクセスログ格納先がありません。</summary>
		public const string Error0123 = "EvviLix0123";

		/// <summary>指定したユーザログ格納先がありません。</summary>
		public const string Error0124 = "EvviLix0124";

		/// <summary>指定した品目カテゴリ格納先がありません。</summary>
		public const string Error0125 = "EvviLix0125";

		/// <summary>指定した予約格納先がありません。</summary>
		public const string Error0126 = "EvviLix0126";

		/// <summary>指定した注文加工品番格納先がありません。</summary>
		public const string Error0127 = "EvviLix0127";

		/// <summary>指定した注文リレーション格納先がありません。</summary>
		public const string Error0128 = "EvviLix0128";

		/// <summary>指定した在庫カレンダー格納先がありません。</summary>
		public const string Error0129 = "EvviLix0129";

		/// <summary>指定した目的格納先がありません。</summary>
		public const string Error0130 = "EvviLix0130";

		/// <summary>指定した手配格納先がありません。</summary>
		public const string Error0131 = "EvviLix0131";

		/// <summary>
		/// Yields "EvviLix0132". An ordinal sort of the values does not keep the series apart:
		/// "EvviLix013" sorts just before "EvviLix0130", because a string that is a prefix of a
		/// longer one comes first.
		/// </summary>
		public const string Error0132 = "EvviLix0132";

		/// <summary>指定した取込ログ格納先がありません。</summary>
		public const string Error0133 = "EvviLix0133";

		/// <summary>
		/// Yields "EvviLix0134" and sits between the 取込ログ key Error0133 and the 取込品番 key Error0135.
		/// In the three-digit series those same two stores are Error135 and Error136.
		/// </summary>
		public const string Error0134 = "EvviLix0134";

		/// <summary>指定した取込品番格納先がありません。</summary>
		public const string Error0135 = "EvviLix0135";

		/// <summary>指定した機種コスト格納先がありません。</summary>
		public const string Error0136 = "EvviLix0136";

		/// <summary>指定した機種コスト格納先がありません。</summary>
		public const string Error0137 = "EvviLix0137";

		/// <summary>指定した売掛締処理格納先がありません。</summary>
		public const string Error0138 = "EvviLix0138";

		/// <summary>指定した買掛締処理格納先がありません。</summary>
		public const string Error0139 = "EvviLix0139";

		/// <summary>指定した社保格納先がありません。</summary>
		public const string Error0140 = "EvviLix0140";

		/// <summary>
		/// Yields "EvviLix0141". Its neighbours Error0140 (社保) and Error0142 (個人) appear in the
		/// three-digit series as Error142 and Error143, so those two keys are offset by two digits.
		/// </summary>
		public const string Error0141 = "EvviLix0141";

		/// <summary>指定した個人格納先がありません。</summary>
		public const string Error0142 = "EvviLix0142";

		/// <summary>指定した仕掛品格納先がありません。</summary>
		public const string Error0143 = "EvviLix0143";

		/// <summary>指定した売上仕掛格納先がありません。</summary>
		public const string Error0144 = "EvviLix0144";

		/// <summary>指定した売上仕掛締処理格納先がありません。</summary>
		public const string Error0145 = "EvviLix0145";

		/// <summary>指定した計上月格納先がありません。</summary>
		public const string Error0146 = "EvviLix0146";

		/// <summary>指定した生産予実集計格納先がありません。</summary>
		public const string Error0147 = "EvviLix0147";

		/// <summary>指定した理由格納先がありません。</summary>
		public const string Error0148 = "EvviLix0148";

		/// <summary>指定した延長工数理由集計格納先がありません。</summary>
		public const string Error0149 = "EvviLix0149";

		/// <summary>指定した基本情報ログ格納先がありません。</summary>
		public const string Error0150 = "EvviLix0150";

		/// <summary>指定した計上格納先がありません。</summary>
		public const string Error0151 = "EvviLix0151";

		/// <summary>指定した計上明細格納先がありません。</summary>
		public const string Error0153 = "EvviLix0153";

		/// <summary>指定した長期滞留格納先がありません。</summary>
		public const string Error0154 = "EvviLix0154";

		/// <summary>指定した仕掛品締処理格納先がありません。</summary>
		public const string Error0155 = "EvviLix0155";

		/// <summary>指定した原単価格納先がありません。</summary>
		public const string Error0156 = "EvviLix0156";

		/// <summary>指定した要求別番格納先がありません。</summary>
		public const string Error0157 = "EvviLix0157";

		/// <summary>指定した原単価変動格納先がありません。</summary>
		public const string Error0158 = "EvviLix0158";

		/// <summary>指定した原単価変動集計格納先がありません。</summary>
		public const string Error0159 = "EvviLix0159";

		/// <summary>指定したＭＰ原単価格納先がありません。</summary>
		public const string Error0160 = "EvviLix0160";

		/// <summary>指定したＥＭ原単価格納先がありません。</summary>
		public const string Error0161 = "EvviLix0161";

		/// <summary>指定した社費科目格納先がありません。</summary>
		public const string Error0162 = "EvviLix0162";

		/// <summary>指定した増減明細格納先がありません。</summary>
		public const string Error0163 = "EvviLix0163";

		/// <summary>
		/// Yields "EvviLix0164" and sits between 増減明細 (Error0163) and 増減明細実績 (Error0165). Taking
		/// Substring(7) of the value returns "0164", the digits of the name with their leading
		/// zero.
		/// </summary>
		public const string Error0164 = "EvviLix0164";

		/// <summary>指定した増減明細実績格納先がありません。</summary>
		public const string Error0165 = "EvviLix0165";

		/// <summary>指定したスコア区分格納先がありません。</summary>
		public const string Error0166 = "EvviLix0166";

		/// <summary>指定した職種格納先がありません。</summary>
		public const string Error0167 = "EvviLix0167";

		/// <summary>指定した作業内容格納先がありません。</summary>
		public const string Error0168 = "EvviLix0168";

		/// <summary>指定した賃率区分格納先がありません。</summary>
		public const string Error0169 = "EvviLix0169";

		/// <summary>指定した品目ノート設定格納先がありません。</summary>
		public const string Error0170 = "EvviLix0170";

		/// <summary>指定した部門別利益格納先がありません。</summary>
		public const string Error0171 = "EvviLix0171";

		/// <summary>指定した配賦統合格納先がありません。</summary>
		public const string Error0172 = "EvviLix0172";

		/// <summary>
		/// Yields "EvviLix0173". The value is a compile-time constant, so it can also appear in
		/// attribute arguments or in other constant expressions, such as Meg.Error0173 + ":"
		/// declared as a const.
		/// </summary>
		public const string Error0173 = "EvviLix0173";

		/// <summary>指定した直工費格納先がありません。</summary>
		public const string Error0174 = "EvviLix0174";

		/// <summary>指定した直工費集計格納先がありません。</summary>
		public const string Error0175 = "EvviLix0175";

		/// <summary>指定した直工費締処理ジャーナル格納先がありません。</summary>
		public const string Error0176 = "EvviLix0176";

		/// <summary>指定した業種網掛格納先がありません。</summary>
		public const string Error0177 = "EvviLix0177";

		/// <summary>指定したFilメタ情報格納先がありません。</summary>
		public const string Error0179 = "EvviLix0179";

		/// <summary>指定したFilインデックス格納先がありません。</summary>
		public const string Error0180 = "EvviLix0180";

		/// <summary>指定したFil項目格納先がありません。</summary>
		public const string Error0181 = "EvviLix0181";

		/// <summary>
		/// Yields "EvviLix0182" and sits between the Fil項目 key Error0181 and the Fil項目テキスト key
		/// Error0183. Those two stores keep the same digits in the three-digit series, as Error181
		/// and Error183.
		/// </summary>
		public const string Error0182 = "EvviLix0182";

		/// <summary>指定したFil項目テキスト格納先がありません。</summary>
		public const string Error0183 = "EvviLix0183";

		/// <summary>指定したFil項目テキスト履歴格納先がありません。</summary>
		public const string Error0184 = "EvviLix0184";

		/// <summary>指定したFil履歴格納先がありません。</summary>
		public const string Error0185 = "EvviLix0185";

		/// <summary>指定したFilブロック格納先がありません。</summary>
		public const string Error0186 = "EvviLix0186";

		/// <summary>
		/// Yields "EvviLix0187". It is the last key before Error0189, whose summary names the 契約
		/// store. In the three-digit series that store's summary appears under Error102 and again
		/// under Error470.
		/// </summary>
		public const string Error0187 = "EvviLix0187";

		/// <summary>指定した契約格納先がありません。</summary>
		public const string Error0189 = "EvviLix0189";

		/// <summary>指定した契約明細格納先がありません。</summary>
		public const string Error0190 = "EvviLix0190";

		/// <summary>指定した契約実績格納先がありません。</summary>
		public const string Error0191 = "EvviLix0191";

		/// <summary>指定した未払承認格納先がありません。</summary>
		public const string Error0192 = "EvviLix0192";

		/// <summary>指定した未払計上格納先がありません。</summary>
		public const string Error0193 = "EvviLix0193";

		/// <summary>指定した売掛請求明細格納先がありません。</summary>
		public const string Error0194 = "EvviLix0194";

		/// <summary>指定した仕入計上明細格納先がありません。</summary>
		public const string Error0195 = "EvviLix0195";

		/// <summary>指定した現場雑費格納先がありません。</summary>
		public const string Error0196 = "EvviLix0196";

		/// <summary>指定した倉庫格納先がありません。</summary>
		public const string Error0197 = "EvviLix0197";

		/// <summary>指定した商品格納先がありません。</summary>
		public const string Error0198 = "EvviLix0198";

		/// <summary>指定した期首残格納先がありません。</summary>
		public const string Error0199 = "EvviLix0199";

		/// <summary>指定した商品取引格納先がありません。</summary>
		public const string Error0200 = "EvviLix0200";

		/// <summary>指定した売上仕掛調整格納先がありません。</summary>
		public const string Error0201 = "EvviLix0201";

		/// <summary>指定した売上仕掛調整締処理格納先がありません。</summary>
		public const string Error0202 = "EvviLix0202";

		/// <summary>指定した売上土格納先がありません。</summary>
		public const string Error0203 = "EvviLix0203";

		/// <summary>指定した延長作番格納先がありません。</summary>
		public const string Error0204 = "EvviLix0204";

		/// <summary>指定した納入先格納先がありません。</summary>
		public const string Error0205 = "EvviLix0205";

		/// <summary>指定したプロジェクトの格納先がありません。</summary>
		public const string Error0206 = "EvviLix0206";

		/// <summary>
		/// Yields "EvviLix0207" and sits between プロジェクト (Error0206) and 案件 (Error0208). In a
		/// dictionary keyed by these values it gets its own entry, because no two values in this
		/// class are equal.
		/// </summary>
		public const string Error0207 = "EvviLix0207";

		/// <summary>指定した案件格納先がありません。</summary>
		public const string Error0208 = "EvviLix0208";

		/// <summary>指定した変動交際費格納先がありません。</summary>
		public const string Error0209 = "EvviLix0209";

		/// <summary>指定した経費調整締処理格納先がありません。</summary>
		public const string Error0210 = "EvviLix0210";

		/// <summary>指定した業種別売上仕掛格納先がありません。</summary>
		public const string Error0211 = "EvviLix0211";

		/// <summary>指定した受入添付格納先がありません。</summary>
		public const string Error0212 = "EvviLix0212";

		/// <summary>指定した注文接点格納先がありません。</summary>
		public const string Error0213 = "EvviLix0213";

		/// <summary>指定した注文添付格納先がありません。</summary>
		public const string Error0214 = "EvviLix0214";

		/// <summary>指定した生産計画添付格納先がありません。</summary>
		public const string Error0215 = "EvviLix0215";

		/// <summary>指定した見積承認格納先がありません。</summary>
		public const string Error0216 = "EvviLix0216";

		/// <summary>指定した見積契約格納先がありません。</summary>
		public const string Error0217 = "EvviLix0217";

		/// <summary>指定した見積契約明細格納先がありません。</summary>
		public const string Error0218 = "EvviLix0218";

		/// <summary>指定した請求格納先がありません。</summary>
		public const string Error001 = "EvviLix001";

		/// <summary>指定した個別請求格納先がありません。</summary>
		public const string Error002 = "EvviLix002";

		/// <summary>指定した株主名簿格納先がありません。</summary>
		public const string Error003 = "EvviLix003";

		/// <summary>指定した会社格納先がありません。</summary>
		public const string Error005 = "EvviLix005";

		/// <summary>指定した支払先格納先がありません。</summary>
		public const string Error006 = "EvviLix006";

		/// <summary>指定した口座格納先がありません。</summary>
		public const string Error007 = "EvviLix007";

		/// <summary>指定した品目格納先がありません。</summary>
		public const string Error008 = "EvviLix008";

		/// <summary>指定した品目グループ格納先がありません。</summary>
		public const string Error009 = "EvviLix009";

		/// <summary>指定した単位格納先がありません。</summary>
		public const string Error010 = "EvviLix010";

		/// <summary>指定した要求形態格納先がありません。</summary>
		public const string Error011 = "EvviLix011";

		/// <summary>指定した注文形態格納先がありません。</summary>
		public const string Error012 = "EvviLix012";

		/// <summary>指定した社員格納先がありません。</summary>
		public const string Error013 = "EvviLix013";

		/// <summary>指定した要求理由格納先がありません。</summary>
		public const string Error015 = "EvviLix015";

		/// <summary>指定した注文書発行指示格納先がありません。</summary>
		public const string Error016 = "EvviLix016";

		/// <summary>指定した注文請書発行指示格納先がありません。</summary>
		public const string Error017 = "EvviLix017";

		/// <summary>指定した納品書発行指示格納先がありません。</summary>
		public const string Error018 = "EvviLix018";

		/// <summary>指定した請求書発行指示格納先がありません。</summary>
		public const string Error019 = "EvviLix019";

		/// <summary>指定した工区格納先がありません。</summary>
		public const string Error020 = "EvviLix020";

		/// <summary>指定した作番格納先がありません。</summary>
		public const string Error022 = "EvviLix022";

		/// <summary>指定した福利厚生費格納先がありません。</summary>
		public const string Error023 = "EvviLix023";

		/// <summary>指定した法定福利費格納先がありません。</summary>
		public const string Error024 = "EvviLix024";

		/// <summary>指定した自由賃率格納先がありません。</summary>
		public const string Error025 = "EvviLix025";

		/// <summary>指定した旅費格納先がありません。</summary>
		public const string Error026 = "EvviLix026";

		/// <summary>指定した交際費格納先がありません。</summary>
		public const string Error027 = "EvviLix027";

		/// <summary>指定した諸経費格納先がありません。</summary>
		public const string Error028 = "EvviLix028";

		/// <summary>指定した要求ステータス格納先がありません。</summary>
		public const string Error029 = "EvviLix029";

		/// <summary>指定した発注指示ステータス格納先がありません。</summary>
		public const string Error030 = "EvviLix030";

		/// <summary>指定した注文書格納先がありません。</summary>
		public const string Error031 = "EvviLix031";

		/// <summary>指定した注文請書格納先がありません。</summary>
		public const string Error032 = "EvviLix032";

		/// <summary>指定した納品書格納先がありません。</summary>
		public const string Error033 = "EvviLix033";

		/// <summary>指定した支払締処理格納先がありません。</summary>
		public const string Error034 = "EvviLix034";

		/// <summary>指定した請求書格納先がありません。</summary>
		public const string Error035 = "EvviLix035";

		/// <summary>指定した命令書格納先がありません。</summary>
		public const string Error036 = "EvviLix036";

		/// <summary>指定した部品表格納先がありません。</summary>
		public const string Error037 = "EvviLix037";

		/// <summary>指定した受入格納先がありません。</summary>
		public const string Error038 = "EvviLix038";

		/// <summary>指定した受入履歴格納先がありません。</summary>
		public const string Error039 = "EvviLix039";

		/// <summary>指定した工程格納先がありません。</summary>
		public const string Error040 = "EvviLix040";

		/// <summary>指定した作業区格納先がありません。</summary>
		public const string Error041 = "EvviLix041";

		/// <summary>指定した工程グループ格納先がありません。</summary>
		public const string Error042 = "EvviLix042";

		/// <summary>指定した工程履歴格納先がありません。</summary>
		public const string Error043 = "EvviLix043";

		/// <summary>指定した登録券格納先がありません。</summary>
		public const string Error044 = "EvviLix044";

		/// <summary>指定した作番状態格納先がありません。</summary>
		public const string Error045 = "EvviLix045";

		/// <summary>指定した仮払格納先がありません。</summary>
		public const string Error046 = "EvviLix046";

		/// <summary>指定した仮払精算格納先がありません。</summary>
		public const string Error047 = "EvviLix047";

		/// <summary>指定した経費格納先がありません。</summary>
		public const string Error048 = "EvviLix048";

		/// <summary>指定した売上格納先がありません。</summary>
		public const string Error049 = "EvviLix049";

		/// <summary>指定した現場経費格納先がありません。</summary>
		public const string Error050 = "EvviLix050";
	
		/// <summary>指定した給与格納先がありません。</summary>
		public const string Error052 = "EvviLix052";

		/// <summary>指定した給与締処理格納先がありません。</summary>
		public const string Error053 = "EvviLix053";

		/// <summary>指定した給与支給処理格納先がありません。</summary>
		public const string Error054 = "EvviLix054";

		/// <summary>指定した生産委員会格納先がありません。</summary>
		public const string Error055 = "EvviLix055";

		/// <summary>指定した人数規制格納先がありません。</summary>
		public const string Error056 = "EvviLix056";

		/// <summary>指定した共通マスタ格納先がありません。</summary>
		public const string Error057 = "EvviLix057";

		/// <summary>指定した品目別取引格納先がありません。</summary>
		public const string Error058 = "EvviLix058";

		/// <summary>指定した非社員格納先がありません。</summary>
		public const string Error059 = "EvviLix059";

		/// <summary>指定した業務報告格納先がありません。</summary>
		public const string Error060 = "EvviLix060";

		/// <summary>指定した出勤報告格納先がありません。</summary>
		public const string Error061 = "EvviLix061";

		/// <summary>指定した特別休暇格納先がありません。</summary>
		public const string Error062 = "EvviLix062";

		/// <summary>指定した該当実績格納先がありません。</summary>
		public const string Error063 = "EvviLix063";

		/// <summary>指定した購入品目格納先がありません。</summary>
		public const string Error064 = "EvviLix064";

		/// <summary>指定した未受注出荷格納先がありません。</summary>
		public const string Error065 = "EvviLix065";

		/// <summary>指定した作番進捗格納先がありません。</summary>
		public const string Error066 = "EvviLix066";

		/// <summary>指定した見込規制格納先がありません。</summary>
		public const string Error067 = "EvviLix067";

		/// <summary>指定した計上規制格納先がありません。</summary>
		public const string Error068 = "EvviLix068";

		/// <summary>指定した集約計上規制格納先がありません。</summary>
		public const string Error069 = "EvviLix069";

		/// <summary>指定した間接費格納先がありません。</summary>
		public const string Error070 = "EvviLix070";

		/// <summary>指定した経費配賦格納先がありません。</summary>
		public const string Error071 = "EvviLix071";

		/// <summary>指定した経費調整格納先がありません。</summary>
		public const string Error072 = "EvviLix072";

		/// <summary>指定した経費締処理格納先がありません。</summary>
		public const string Error073 = "EvviLix073";

		/// <summary>指定した全体計画格納先がありません。</summary>
		public const string Error074 = "EvviLix074";

		/// <summary>指定した部課計画格納先がありません。</summary>
		public const string Error075 = "EvviLix075";

		/// <summary>指定した人時単価格納先がありません。</summary>
		public const string Error076 = "EvviLix076";

		/// <summary>指定した部署区分格納先がありません。</summary>
		public const string Error077 = "EvviLix077";

		/// <summary>指定した損失格納先がありません。</summary>
		public const string Error078 = "EvviLix078";

		/// <summary>指定した損失集計格納先がありません。</summary>
		public const string Error079 = "EvviLix079";

		/// <summary>指定した月別調整格納先がありません。</summary>
		public const string Error080 = "EvviLix080";

		/// <summary>指定した平均人時単価締日格納先がありません。</summary>
		public const string Error081 = "EvviLix081";

		/// <summary>指定した平均人時単価格納先がありません。</summary>
		public const string Error082 = "EvviLix082";

		/// <summary>指定した損益分岐点格納先がありません。</summary>
		public const string Error083 = "EvviLix083";

		/// <summary>指定した生産計画格納先がありません。</summary>
		public const string Error084 = "EvviLix084";

		/// <summary>指定した生産進捗調整格納先がありません。</summary>
		public const string Error085 = "EvviLix085";

		/// <summary>指定した60日手表示設定格納先がありません。</summary>
		public const string Error088 = "EvviLix088";

		/// <summary>指定した60日配置表示設定格納先がありません。</summary>
		public const string Error089 = "EvviLix089";

		/// <summary>指定した60日手格納先がありません。</summary>
		public const string Error090 = "EvviLix090";

		/// <summary>指定した60日配置格納先がありません。</summary>
		public const string Error091 = "EvviLix091";

		/// <summary>指定した主計画格納先がありません。</summary>
		public const string Error092 = "EvviLix092";

		/// <summary>指定した資材計画格納先がありません。</summary>
		public const string Error093 = "EvviLix093";
 
		/// <summary>指定したロケーションマスタ格納先がありません。</summary>
		public const string Error094 = "EvviLix094";

		/// <summary>指定した休日・実働日数マスタ格納先がありません。</summary>
		public const string Error095 = "EvviLix095";

		/// <summary>指定した休日・実働日数締日格納先がありません。</summary>
		public const string Error096 = "EvviLix096";

		/// <summary>指定した請求支払格納先がありません。</summary>
		public const string Error097 = "EvviLix097";

		/// <summary>指定したタイムカード格納先がありません。</summary>
		public const string Error098 = "EvviLix098";

		/// <summary>指定した管理項目格納先がありません。</summary>
		public const string Error099 = "EvviLix099";

		/// <summary>指定した契約格納先がありません。</summary>
		public const string Error102 = "EvviLix102";

		/// <summary>指定したタスク管理格納先がありません。</summary>
		public const string Error103 = "EvviLix103";

		/// <summary>指定した設備マスタ格納先がありません。</summary>
		public const string Error105 = "EvviLix105";
		
		/// <summary>指定した製造実行格納先がありません。</summary>
		public const string Error107 = "EvviLix107";

		/// <summary>指定した科目格納先がありません。</summary>
		public const string Error110 = "EvviLix110";

		/// <summary>指定した科目集計格納先がありません。</summary>
		public const string Error111 = "EvviLix111";

		/// <summary>指定した固定資産格納先がありません。</summary>
		public const string Error112 = "EvviLix112";

		/// <summary>指定した分野マスタ格納先がありません。</summary>
		public const string Error113 = "EvviLix113";

		/// <summary>指定した分類マスタ格納先がありません。</summary>
		public const string Error114 = "EvviLix114";

		/// <summary>指定した棚卸格納先がありません。</summary>
		public const string Error116 = "EvviLix116";

		/// <summary>指定した研究テーマ格納先がありません。</summary>
		public const string Error117 = "EvviLix117";

		/// <summary>指定した授権管理格納先がありません。</summary>
		public const string Error118 = "EvviLix118";

		/// <summary>指定した授権格納先がありません。</summary>
		public const string Error119 = "EvviLix119";

		/// <summary>指定した研究目的格納先がありません。</summary>
		public const string Error120 = "EvviLix120";

		/// <summary>指定した研究成果格納先がありません。</summary>
		public const string Error121 = "EvviLix121";

		/// <summary>指定した成果集計格納先がありません。</summary>
		public const string Error122 = "EvviLix122";

		/// <summary>指定した機種格納先がありません。</summary>
		public const string Error123 = "EvviLix123";

		/// <summary>指定したアクセスログ格納先がありません。</summary>
		public const string Error124 = "EvviLix124";

		/// <summary>指定したユーザログ格納先がありません。</summary>
		public const string Error125 = "EvviLix125";

		/// <summary>指定した品目カテゴリ格納先がありません。</summary>
		public const string Error126 = "EvviLix126";

		/// <summary>指定した予約格納先がありません。</summary>
		public const string Error127 = "EvviLix127";

		/// <summary>指定した注文加工品番格納先がありません。</summary>
		public const string Error128 = "EvviLix128";

		/// <summary>指定した注文リレーション格納先がありません。</summary>
		public const string Error129 = "EvviLix129";

		/// <summary>指定した在庫カレンダー格納先がありません。</summary>
		public const string Error130 = "EvviLix130";

		/// <summary>指定した目的格納先がありません。</summary>
		public const string Error131 = "EvviLix131";

		/// <summary>指定した日付設定格納先がありません。</summary>
		public const string Error133 = "EvviLix133";

		/// <summary>指定した取込ログ格納先がありません。</summary>
		public const string Error135 = "EvviLix135";

		/// <summary>指定した取込品番格納先がありません。</summary>
		public const string Error136 = "EvviLix136";

		/// <summary>指定した機種コスト格納先がありません。</summary>
		public const string Error137 = "EvviLix137";

		/// <summary>指定した機種コスト格納先がありません。</summary>
		public const string Error138 = "EvviLix138";

		/// <summary>指定した売掛締処理格納先がありません。</summary>
		public const string Error139 = "EvviLix139";

		/// <summary>指定した買掛締処理格納先がありません。</summary>
		public const string Error140 = "EvviLix140";

		/// <summary>指定した社保格納先がありません。</summary>
		public const string Error142 = "EvviLix142";

		/// <summary>指定した個人格納先がありません。</summary>
		public const string Error143 = "EvviLix143";

		/// <summary>指定した仕掛品格納先がありません。</summary>
		public const string Error144 = "EvviLix144";

		/// <summary>指定した売上仕掛格納先がありません。</summary>
		public const string Error145 = "EvviLix145";

		/// <summary>指定した売上仕掛締処理格納先がありません。</summary>
		public const string Error146 = "EvviLix146";

		/// <summary>指定した計上月格納先がありません。</summary>
		public const string Error147 = "EvviLix147";

		/// <summary>指定した生産予実集計格納先がありません。</summary>
		public const string Error148 = "EvviLix148";

		/// <summary>指定した理由格納先がありません。</summary>
		public const string Error149 = "EvviLix149";

		/// <summary>指定した延長工数理由集計格納先がありません。</summary>
		public const string Error150 = "EvviLix150";

		/// <summary>指定した基本情報ログ格納先がありません。</summary>
		public const string Error151 = "EvviLix151";

		/// <summary>指定した計上格納先がありません。</summary>
		public const string Error152 = "EvviLix152";

		/// <summary>指定した計上明細格納先がありません。</summary>
		public const string Error153 = "EvviLix153";

		/// <summary>指定した長期滞留格納先がありません。</summary>
		public const string Error154 = "EvviLix154";

		/// <summary>指定した仕掛品締処理格納先がありません。</summary>
		public const string Error155 = "EvviLix155";

		/// <summary>指定した原単価格納先がありません。</summary>
		public const string Error156 = "EvviLix156";

		/// <summary>指定した要求別番格納先がありません。</summary>
		public const string Error157 = "EvviLix157";

		/// <summary>指定した原単価変動格納先がありません。</summary>
		public const string Error158 = "EvviLix158";

		/// <summary>指定した原単価変動集計格納先がありません。</summary>
		public const string Error159 = "EvviLix159";

		/// <summary>指定したＭＰ原単価格納先がありません。</summary>
		public const string Error160 = "EvviLix160";

		/// <summary>指定したＥＭ原単価格納先がありません。</summary>
		public const string Error161 = "EvviLix161";

		/// <summary>指定した社費科目格納先がありません。</summary>
		public const string Error162 = "EvviLix162";

		/// <summary>指定した増減明細格納先がありません。</summary>
		public const string Error163 = "EvviLix163";

		/// <summary>指定した増減明細実績格納先がありません。</summary>
		public const string Error165 = "EvviLix165";

		/// <summary>指定したスコア区分格納先がありません。</summary>
		public const string Error166 = "EvviLix166";

		/// <summary>指定した職種格納先がありません。</summary>
		public const string Error167 = "EvviLix167";

		/// <summary>指定した作業内容格納先がありません。</summary>
		public const string Error168 = "EvviLix168";

		/// <summary>指定した賃率区分格納先がありません。</summary>
		public const string Error169 = "EvviLix169";

		/// <summary>指定した品目ノート設定格納先がありません。</summary>
		public const string Error170 = "EvviLix170";

		/// <summary>指定した部門別利益格納先がありません。</summary>
		public const string Error171 = "EvviLix171";

		/// <summary>指定した配賦統合格納先がありません。</summary>
		public const string Error172 = "EvviLix172";

		/// <summary>指定した直工費格納先がありません。</summary>
		public const string Error174 = "EvviLix174";

		/// <summary>指定した直工費集計格納先がありません。</summary>
		public const string Error175 = "EvviLix175";

		/// <summary>指定した直工費締処理ジャーナル格納先がありません。</summary>
		public const string Error176 = "EvviLix176";

		/// <summary>指定した業種網掛格納先がありません。</summary>
		public const string Error177 = "EvviLix177";

		/// <summary>指定したFilメタ情報格納先がありません。</summary>
		public const string Error179 = "EvviLix179";

		/// <summary>指定したFilインデックス格納先がありません。</summary>
		public const string Error180 = "EvviLix180";

		/// <summary>指定したFil項目格納先がありません。</summary>
		public const string Error181 = "EvviLix181";

		/// <summary>指定したFil項目テキスト格納先がありません。</summary>
		public const string Error183 = "EvviLix183";

		/// <summary>指定したFil項目テキスト履歴格納先がありません。</summary>
		public const string Error184 = "EvviLix184";

		/// <summary>指定したFil履歴格納先がありません。</summary>
		public const string Error185 = "EvviLix185";

		/// <summary>指定したFilブロック格納先がありません。</summary>
		public const string Error186 = "EvviLix186";

		/// <summary>指定した品番表示格納先がありません。</summary>
		public const string Error188 = "EvviLix188";

		/// <summary>指定した人間ドック格納先がありません。</summary>
		public const string Error189 = "EvviLix189";

		/// <summary>指定した契約実績格納先がありません。</summary>
		public const string Error190 = "EvviLix190";

		/// <summary>指定した契約実績締処理格納先がありません。</summary>
		public const string Error191 = "EvviLix191";

		/// <summary>指定した未払承認格納先がありません。</summary>
		public const string Error192 = "EvviLix192";

		/// <summary>指定した未払計上格納先がありません。</summary>
		public const string Error193 = "EvviLix193";

		/// <summary>指定した売掛請求明細格納先がありません。</summary>
		public const string Error194 = "EvviLix194";

		/// <summary>指定した仕入計上明細格納先がありません。</summary>
		public const string Error195 = "EvviLix195";

		/// <summary>指定した現場雑費格納先がありません。</summary>
		public const string Error196 = "EvviLix196";

		/// <summary>指定した商品格納先がありません。</summary>
		public const string Error197 = "EvviLix197";

		/// <summary>指定した期首残格納先がありません。</summary>
		public const string Error198 = "EvviLix198";

		/// <summary>指定した商品取引格納先がありません。</summary>
		public const string Error199 = "EvviLix199";

		/// <summary>指定した注文取消格納先がありません。</summary>
		public const string Error200 = "EvviLix200";

		/// <summary>指定した売上仕掛調整格納先がありません。</summary>
		public const string Error201 = "EvviLix201";

		/// <summary>指定した売上仕掛調整締処理格納先がありません。</summary>
		public const string Error202 = "EvviLix202";

		/// <summary>指定した売上土格納先がありません。</summary>
		public const string Error203 = "EvviLix203";

		/// <summary>
		/// Yields "EvviLix204". The four-digit series gives 延長作番 to Error0204, but here 延長作番 is
		/// Error205, so "EvviLix0204" and "EvviLix204" do not name the same store.
		/// </summary>
		public const string Error204 = "EvviLix204";

		/// <summary>指定した延長作番格納先がありません。</summary>
		public const string Error205 = "EvviLix205";

		/// <summary>指定した納入先格納先がありません。</summary>
		public const string Error206 = "EvviLix206";

		/// <summary>指定した案件格納先がありません。</summary>
		public const string Error208 = "EvviLix208";

		/// <summary>指定した変動交際費格納先がありません。</summary>
		public const string Error209 = "EvviLix209";

		/// <summary>指定した経費調整締処理格納先がありません。</summary>
		public const string Error210 = "EvviLix210";

		/// <summary>指定した業種別売上仕掛格納先がありません。</summary>
		public const string Error211 = "EvviLix211";

		/// <summary>指定した受入添付格納先がありません。</summary>
		public const string Error212 = "EvviLix212";

		/// <summary>指定した注文接点格納先がありません。</summary>
		public const string Error213 = "EvviLix213";

		/// <summary>指定した注文添付格納先がありません。</summary>
		public const string Error214 = "EvviLix214";

		/// <summary>指定した生産計画添付格納先がありません。</summary>
		public const string Error215 = "EvviLix215";

		/// <summary>指定した見積承認格納先がありません。</summary>
		public const string Error216 = "EvviLix216";

		/// <summary>指定した見積契約格納先がありません。</summary>
		public const string Error217 = "EvviLix217";

		/// <summary>指定した見積契約明細格納先がありません。</summary>
		public const string Error218 = "EvviLix218";

		/// <summary>指定した発行指示実績格納先がありません。</summary>
		public const string Error219 = "EvviLix219";

		/// <summary>指定した加工費格納先がありません。</summary>
		public const string Error220 = "EvviLix220";

		/// <summary>指定した発注支払格納先がありません。</summary>
		public const string Error221 = "EvviLix221";

		/// <summary>指定した売上計画集計格納先がありません。</summary>
		public const string Error222 = "EvviLix222";

		/// <summary>指定した負荷山積格納先がありません。</summary>
		public const string Error223 = "EvviLix223";

		/// <summary>指定した勤怠格納先がありません。</summary>
		public const string Error224 = "EvviLix224";

		/// <summary>指定した勤怠締処理格納先がありません。</summary>
		public const string Error225 = "EvviLix225";

		/// <summary>指定した柔軟労働勤怠格納先がありません。</summary>
		public const string Error226 = "EvviLix226";

		/// <summary>指定した機種別納品売上個数格納先がありません。</summary>
		public const string Error227 = "EvviLix227";

		/// <summary>指定した月標準工数実績格納先がありません。</summary>
		public const string Error229 = "EvviLix229";

		/// <summary>指定した受注数量格納先がありません。</summary>
		public const string Error230 = "EvviLix230";

		/// <summary>指定した受注金額格納先がありません。</summary>
		public const string Error231 = "EvviLix231";

		/// <summary>指定した勤怠報告格納先がありません。</summary>
		public const string Error233 = "EvviLix233";

		/// <summary>指定した勤怠報告承認格納先がありません。</summary>
		public const string Error234 = "EvviLix234";

		/// <summary>指定した流動日報格納先がありません。</summary>
		public const string Error235 = "EvviLix235";

		/// <summary>指定した社員報告格納先がありません。</summary>
		public const string Error236 = "EvviLix236";

		/// <summary>指定した開発費自社分格納先がありません。</summary>
		public const string Error237 = "EvviLix237";

		/// <summary>指定した開発費自社分集計格納先がありません。</summary>
		public const string Error238 = "EvviLix238";

		/// <summary>指定した研究テーマ格納先がありません。</summary>
		public const string Error239 = "EvviLix239";

		/// <summary>指定した分野マスタ格納先がありません。</summary>
		public const string Error240 = "EvviLix240";

		/// <summary>指定した品目取引格納先がありません。</summary>
		public const string Error241 = "EvviLix241";

		/// <summary>指定した勤怠対象格納先がありません。</summary>
		public const string Error242 = "EvviLix242";

		/// <summary>指定した研究進捗管理格納先がありません。</summary>
		public const string Error243 = "EvviLix243";

		/// <summary>指定した間接原価調整格納先がありません。</summary>
		public const string Error244 = "EvviLix244";

		/// <summary>指定した間接原価調整締処理格納先がありません。</summary>
		public const string Error245 = "EvviLix245";

		/// <summary>指定した人時管理格納先がありません。</summary>
		public const string Error246 = "EvviLix246";

		/// <summary>指定した機種格納先がありません。</summary>
		public const string Error247 = "EvviLix247";

		/// <summary>指定した作番工区格納先がありません。</summary>
		public const string Error248 = "EvviLix248";

		/// <summary>指定した人数実績格納先がありません。</summary>
		public const string Error249 = "EvviLix249";

		/// <summary>指定した損失工数格納先がありません。</summary>
		public const string Error250 = "EvviLix250";

		/// <summary>指定した共通損失工数格納先がありません。</summary>
		public const string Error251 = "EvviLix251";

		/// <summary>指定した社員出退勤格納先がありません。</summary>
		public const string Error252 = "EvviLix252";

		/// <summary>指定した原価管理格納先がありません。</summary>
		public const string Error253 = "EvviLix253";

		/// <summary>指定した人時受注比集計格納先がありません。</summary>
		public const string Error254 = "EvviLix254";

		/// <summary>
		/// Yields "EvviLix256" and opens a run of three-digit keys up to Error369 that have no
		/// summaries. Each value is still "EvviLix" plus the three digits of its name.
		/// </summary>
		public const string Error256 = "EvviLix256";

		/// <summary>
		/// Yields "EvviLix257". It is ten characters long, seven for the prefix and three for the
		/// digits, like every key in the three-digit series.
		/// </summary>
		public const string Error257 = "EvviLix257";

		/// <summary>
		/// Yields "EvviLix258". String equality in C# is ordinal and case-sensitive by default, so
		/// "evvilix258" would not match this key.
		/// </summary>
		public const string Error258 = "EvviLix258";

		/// <summary>
		/// Yields "EvviLix259". value.Substring(7) returns "259", and int.Parse of that gives 259,
		/// the same number as in the name.
		/// </summary>
		public const string Error259 = "EvviLix259";

		/// <summary>
		/// Yields "EvviLix260". Only the trailing digits set it apart from its neighbours, so a
		/// wrong digit names another valid key rather than producing something unrecognisable.
		/// </summary>
		public const string Error260 = "EvviLix260";

		/// <summary>
		/// Yields "EvviLix261". Like the rest of this run it has no summary, so nothing in this
		/// class ties it to a particular store.
		/// </summary>
		public const string Error261 = "EvviLix261";

		/// <summary>
		/// Yields "EvviLix262". Because it is a const, Meg.Error262 and the literal "EvviLix262"
		/// are equal strings wherever either is used.
		/// </summary>
		public const string Error262 = "EvviLix262";

		/// <summary>
		/// Yields "EvviLix263". Moving this declaration elsewhere in the class changes nothing,
		/// since each constant stands on its own.
		/// </summary>
		public const string Error263 = "EvviLix263";

		/// <summary>
		/// Yields "EvviLix264". Sorted ordinally it falls after "EvviLix263" and before
		/// "EvviLix265", which matches numeric order within the three-digit series.
		/// </summary>
		public const string Error264 = "EvviLix264";

		/// <summary>
		/// Yields "EvviLix265". value.StartsWith("EvviLix") holds for it, as it does for every key
		/// in this class.
		/// </summary>
		public const string Error265 = "EvviLix265";

		/// <summary>
		/// Yields "EvviLix266". It can stand as a case label, as in case Meg.Error266:, because its
		/// value is a compile-time constant.
		/// </summary>
		public const string Error266 = "EvviLix266";

		/// <summary>
		/// Yields "EvviLix267". No four-digit key shares these digits, since the four-digit series
		/// in this class ends at Error0218.
		/// </summary>
		public const string Error267 = "EvviLix267";

		/// <summary>
		/// Yields "EvviLix268". The public modifier does not give it any wider reach than Meg's own
		/// internal accessibility.
		/// </summary>
		public const string Error268 = "EvviLix268";

		/// <summary>
		/// Yields "EvviLix269". Renaming the constant keeps this value, while editing the literal
		/// changes the key that every caller passes on.
		/// </summary>
		public const string Error269 = "EvviLix269";

		/// <summary>
		/// Yields "EvviLix270". Its digits parse to 270, the same integer that "0270" would give,
		/// so keys should be kept and compared in string form.
		/// </summary>
		public const string Error270 = "EvviLix270";

		/// <summary>
		/// Yields "EvviLix271". The literal is never null or empty, so code that receives it needs
		/// no null check.
		/// </summary>
		public const string Error271 = "EvviLix271";

		/// <summary>
		/// Yields "EvviLix272". As a dictionary key it cannot clash with any other constant here,
		/// since no two values in the class are equal.
		/// </summary>
		public const string Error272 = "EvviLix272";

		/// <summary>
		/// Yields "EvviLix273". Its length is 10, one less than an "EvviLix0nnn" key, and that
		/// length alone tells the series apart.
		/// </summary>
		public const string Error273 = "EvviLix273";

		/// <summary>
		/// Yields "EvviLix274". A switch that handles this key must match this exact value;
		/// "EvviLix0274" would go to a different branch or to the default.
		/// </summary>
		public const string Error274 = "EvviLix274";

		/// <summary>
		/// Yields "EvviLix275". The value has the same seven-character prefix as every other key
		/// here, so only the last three characters identify it.
		/// </summary>
		public const string Error275 = "EvviLix275";

		/// <summary>
		/// Yields "EvviLix276". Comparing it with ToUpperInvariant applied to one side breaks the
		/// match, since "EVVILIX276" differs from the mixed-case prefix.
		/// </summary>
		public const string Error276 = "EvviLix276";

		/// <summary>
		/// Yields "EvviLix277". int.Parse("277") after stripping the prefix recovers 277, the
		/// number in the constant's name.
		/// </summary>
		public const string Error277 = "EvviLix277";

		/// <summary>
		/// Yields "EvviLix278". It has no summary, and its value is kept because callers refer to
		/// it by name, not by position in the class.
		/// </summary>
		public const string Error278 = "EvviLix278";

		/// <summary>
		/// Yields "EvviLix279". Ordinally it sorts before "EvviLix28x" keys, because '7' precedes
		/// '8' at the ninth character.
		/// </summary>
		public const string Error279 = "EvviLix279";

		/// <summary>
		/// Yields "EvviLix280". The trailing zero is part of the key, so "EvviLix28" would be a
		/// different string and would not match.
		/// </summary>
		public const string Error280 = "EvviLix280";

		/// <summary>
		/// Yields "EvviLix281". Using the constant rather than retyping the literal keeps every
		/// caller on the same spelling of the key.
		/// </summary>
		public const string Error281 = "EvviLix281";

		/// <summary>
		/// Yields "EvviLix282". Its digits never overlap a four-digit key, because every four-digit
		/// value begins "EvviLix0" and this one begins "EvviLix2".
		/// </summary>
		public const string Error282 = "EvviLix282";

		/// <summary>
		/// Yields "EvviLix283". It is a static member by the rules for const, so it is read as
		/// Meg.Error283 and needs no Meg instance.
		/// </summary>
		public const string Error283 = "EvviLix283";

		/// <summary>
		/// Yields "EvviLix284". value.Length is 10, and value.Substring(7, 3) is "284".
		/// </summary>
		public const string Error284 = "EvviLix284";

		/// <summary>
		/// Yields "EvviLix285". Within this run each key's digits rise by one from the key above,
		/// so the declaration order here matches ordinal order.
		/// </summary>
		public const string Error285 = "EvviLix285";

		/// <summary>
		/// Yields "EvviLix286". String.Equals with StringComparison.Ordinal and the == operator
		/// give the same answer for it, because both compare characters exactly.
		/// </summary>
		public const string Error286 = "EvviLix286";

		/// <summary>
		/// Yields "EvviLix287". Like its neighbours it carries no summary, so any meaning has to
		/// come from where it is used.
		/// </summary>
		public const string Error287 = "EvviLix287";

		/// <summary>
		/// Yields "EvviLix288". Appending text to it at run time makes a new string, while the
		/// constant's own value stays "EvviLix288".
		/// </summary>
		public const string Error288 = "EvviLix288";

		/// <summary>
		/// Yields "EvviLix289". Ordinally "EvviLix289" sorts before "EvviLix29", because at the
		/// ninth character '8' precedes '9'.
		/// </summary>
		public const string Error289 = "EvviLix289";

		/// <summary>
		/// Yields "EvviLix290". Parsing the digits gives 290; turning 290 back into a key needs
		/// three-digit formatting such as ToString("D3") to rebuild "290".
		/// </summary>
		public const string Error290 = "EvviLix290";

		/// <summary>
		/// Yields "EvviLix291". Duplicate keys cannot arise from this run, because each value
		/// repeats its own unique name digits.
		/// </summary>
		public const string Error291 = "EvviLix291";

		/// <summary>
		/// Yields "EvviLix292". In a switch over these keys, two case labels with this same value
		/// would not compile, so a key can be handled only once per switch.
		/// </summary>
		public const string Error292 = "EvviLix292";

		/// <summary>
		/// Yields "EvviLix293". The value does not depend on any other member, so declarations can
		/// be added or removed around it without changing it.
		/// </summary>
		public const string Error293 = "EvviLix293";

		/// <summary>
		/// Yields "EvviLix294". String literals are interned at run time, so every use of this
		/// constant in one process shares the same string instance.
		/// </summary>
		public const string Error294 = "EvviLix294";

		/// <summary>
		/// Yields "EvviLix295". It has no summary, so the entry for this key elsewhere in the
		/// program is the only place its wording can be checked.
		/// </summary>
		public const string Error295 = "EvviLix295";

		/// <summary>
		/// Yields "EvviLix296". Its digits rise by one from Error295's, and ordinal order agrees:
		/// "EvviLix295" sorts before "EvviLix296".
		/// </summary>
		public const string Error296 = "EvviLix296";

		/// <summary>
		/// Yields "EvviLix297". Formatting the number 297 with ToString("D4") gives "0297", so a
		/// key rebuilt that way would fall in the four-digit form instead.
		/// </summary>
		public const string Error297 = "EvviLix297";

		/// <summary>
		/// Yields "EvviLix298". Its string form is fixed, so code that logs or stores this key can
		/// rely on exactly these ten characters.
		/// </summary>
		public const string Error298 = "EvviLix298";

		/// <summary>
		/// Yields "EvviLix299". Ordinally it sorts before "EvviLix300", because at the eighth
		/// character '2' precedes '3'.
		/// </summary>
		public const string Error299 = "EvviLix299";

		/// <summary>
		/// Yields "EvviLix300", ending the keys that begin "EvviLix2" or "EvviLix3" in ascending
		/// order here. Its digits parse to 300.
		/// </summary>
		public const string Error300 = "EvviLix300";

		/// <summary>
		/// Yields "EvviLix302". It follows Error300 in declaration order. Its value comes from its
		/// own literal, not from any counter, so it stays "EvviLix302".
		/// </summary>
		public const string Error302 = "EvviLix302";

		/// <summary>
		/// Yields "EvviLix303". Like the other constants in this run it has no summary, and its
		/// text still fits the three-digit pattern exactly.
		/// </summary>
		public const string Error303 = "EvviLix303";

		/// <summary>
		/// Yields "EvviLix304". Substring(7) returns "304"; the leading '3' is not a series marker,
		/// only the first digit of the number.
		/// </summary>
		public const string Error304 = "EvviLix304";

		/// <summary>
		/// Yields "EvviLix305". The constant can take part in const string concatenation, so
		/// Meg.Error305 + "x" is itself a compile-time constant.
		/// </summary>
		public const string Error305 = "EvviLix305";

		/// <summary>
		/// Yields "EvviLix306". Equality checks against it are exact, so trailing whitespace such
		/// as "EvviLix306 " from external input would not match.
		/// </summary>
		public const string Error306 = "EvviLix306";

		/// <summary>
		/// Yields "EvviLix307". It has no summary. It follows Error306 and precedes Error308 in
		/// both declaration order and ordinal order.
		/// </summary>
		public const string Error307 = "EvviLix307";

		/// <summary>
		/// Yields "EvviLix308". Its length of 10 is the same for every three-digit key, so a length
		/// check cannot tell keys within this series apart.
		/// </summary>
		public const string Error308 = "EvviLix308";

		/// <summary>
		/// Yields "EvviLix309". int.Parse("309") is 309, which the four-digit form "0309" would
		/// also parse to, so numeric comparison would merge the two series.
		/// </summary>
		public const string Error309 = "EvviLix309";

		/// <summary>
		/// Yields "EvviLix310". The trailing '0' belongs to the key, so trimming zeros from the end
		/// would produce a different string.
		/// </summary>
		public const string Error310 = "EvviLix310";

		/// <summary>
		/// Yields "EvviLix311". Each constant's value is independent, so deleting a neighbour does
		/// not shift this key's digits.
		/// </summary>
		public const string Error311 = "EvviLix311";

		/// <summary>
		/// Yields "EvviLix312". A lookup keyed on this value finds exactly one constant, because no
		/// other value in the class equals it.
		/// </summary>
		public const string Error312 = "EvviLix312";

		/// <summary>
		/// Yields "EvviLix313". It has no summary, so only its value, "EvviLix313", identifies it
		/// to code that receives it.
		/// </summary>
		public const string Error313 = "EvviLix313";

		/// <summary>
		/// Yields "EvviLix314". Ordinal comparison with "EvviLix0314" is decided at the eighth
		/// character, '3' against '0', so the four-digit form would sort first.
		/// </summary>
		public const string Error314 = "EvviLix314";

		/// <summary>
		/// Yields "EvviLix315". It is the last key of this consecutive stretch before Error317, and
		/// its digits parse to 315.
		/// </summary>
		public const string Error315 = "EvviLix315";

		/// <summary>
		/// Yields "EvviLix317". It begins a new stretch of undocumented keys, each still "EvviLix"
		/// plus its three name digits.
		/// </summary>
		public const string Error317 = "EvviLix317";

		/// <summary>
		/// Yields "EvviLix318". As a const it can be compared in a pattern such as key is
		/// Meg.Error318, because constant patterns accept const strings.
		/// </summary>
		public const string Error318 = "EvviLix318";

		/// <summary>
		/// Yields "EvviLix319". The digits 319 parse cleanly, and every character after the prefix
		/// is an ASCII digit, as for every key here.
		/// </summary>
		public const string Error319 = "EvviLix319";

		/// <summary>
		/// Yields "EvviLix320". It has no summary, so which store it reports cannot be read from
		/// this class.
		/// </summary>
		public const string Error320 = "EvviLix320";

		/// <summary>
		/// Yields "EvviLix321". Its value is fixed at compile time; configuration or run-time state
		/// cannot change it.
		/// </summary>
		public const string Error321 = "EvviLix321";

		/// <summary>
		/// Yields "EvviLix322". Ordinally it sorts between "EvviLix321" and "EvviLix323", matching
		/// its numeric position.
		/// </summary>
		public const string Error322 = "EvviLix322";

		/// <summary>
		/// Yields "EvviLix323". Prefixing the digits "323" with "EvviLix" rebuilds this key, and
		/// adding a leading zero would give a different one.
		/// </summary>
		public const string Error323 = "EvviLix323";

		/// <summary>
		/// Yields "EvviLix324". Its seven-character prefix is mixed-case, so case-insensitive
		/// comparison is needed only if the key's source changes case.
		/// </summary>
		public const string Error324 = "EvviLix324";

		/// <summary>
		/// Yields "EvviLix325". It is reachable wherever Meg is accessible, and its value is shared
		/// by all callers because it is static by definition.
		/// </summary>
		public const string Error325 = "EvviLix325";

		/// <summary>
		/// Yields "EvviLix326", ending this stretch before Error328. Substring(7) returns "326".
		/// </summary>
		public const string Error326 = "EvviLix326";

		/// <summary>
		/// Yields "EvviLix328". It starts a short stretch through Error335, each key still ten
		/// characters long.
		/// </summary>
		public const string Error328 = "EvviLix328";

		/// <summary>
		/// Yields "EvviLix329". A switch over message keys with a case for this value handles only
		/// exactly "EvviLix329".
		/// </summary>
		public const string Error329 = "EvviLix329";

		/// <summary>
		/// Yields "EvviLix330". The final '0' is significant, as in every key ending in zero.
		/// </summary>
		public const string Error330 = "EvviLix330";

		/// <summary>
		/// Yields "EvviLix331". It has no summary. It follows Error330 and precedes Error332 in
		/// both declaration and ordinal order.
		/// </summary>
		public const string Error331 = "EvviLix331";

		/// <summary>
		/// Yields "EvviLix332". Its digits parse to 332. Keys remain distinct as strings even where
		/// their numbers could be confused across series.
		/// </summary>
		public const string Error332 = "EvviLix332";

		/// <summary>
		/// Yields "EvviLix333". A key made of repeated digits is still matched character by
		/// character, so "EvviLix33" or "EvviLix3333" would not equal it.
		/// </summary>
		public const string Error333 = "EvviLix333";

		/// <summary>
		/// Yields "EvviLix334". It cannot be assigned to, because const fields are read-only by
		/// definition.
		/// </summary>
		public const string Error334 = "EvviLix334";

		/// <summary>
		/// Yields "EvviLix335", the last key of this stretch before Error337. Its length is 10.
		/// </summary>
		public const string Error335 = "EvviLix335";

		/// <summary>
		/// Yields "EvviLix337" and opens the longest undocumented stretch, which runs to Error355.
		/// </summary>
		public const string Error337 = "EvviLix337";

		/// <summary>
		/// Yields "EvviLix338". It has no summary. Its value follows the class-wide rule of prefix
		/// plus name digits.
		/// </summary>
		public const string Error338 = "EvviLix338";

		/// <summary>
		/// Yields "EvviLix339". Ordinally it sorts before "EvviLix340", because '3' precedes '4' at
		/// the ninth character.
		/// </summary>
		public const string Error339 = "EvviLix339";

		/// <summary>
		/// Yields "EvviLix340". The value equals the literal "EvviLix340", so the literal and the
		/// constant match each other in any comparison.
		/// </summary>
		public const string Error340 = "EvviLix340";

		/// <summary>
		/// Yields "EvviLix341". Substring(7) gives "341", and int.Parse gives 341.
		/// </summary>
		public const string Error341 = "EvviLix341";

		/// <summary>
		/// Yields "EvviLix342". Each value is unique in the class, so collecting all of them into a
		/// HashSet&lt;string&gt; loses no entries.
		/// </summary>
		public const string Error342 = "EvviLix342";

		/// <summary>
		/// Yields "EvviLix343". It has no summary. Declaration order does not affect it, since
		/// constants carry no sequence.
		/// </summary>
		public const string Error343 = "EvviLix343";

		/// <summary>
		/// Yields "EvviLix344". Formatting 344 with ToString("D3") gives "344", which rebuilds this
		/// key when prefixed with "EvviLix".
		/// </summary>
		public const string Error344 = "EvviLix344";

		/// <summary>
		/// Yields "EvviLix345". Its value never changes during a run, so it can be cached or
		/// compared by reference after interning.
		/// </summary>
		public const string Error345 = "EvviLix345";

		/// <summary>
		/// Yields "EvviLix346". Ordinal comparison puts it after "EvviLix345" and before
		/// "EvviLix347", matching its numeric order.
		/// </summary>
		public const string Error346 = "EvviLix346";

		/// <summary>
		/// Yields "EvviLix347". It can be used inside an attribute argument, because attribute
		/// arguments accept constant expressions.
		/// </summary>
		public const string Error347 = "EvviLix347";

		/// <summary>
		/// Yields "EvviLix348". It has no summary, so its meaning has to come from the code that
		/// uses it.
		/// </summary>
		public const string Error348 = "EvviLix348";

		/// <summary>
		/// Yields "EvviLix349". Its ten characters are all ASCII, so byte length and character
		/// length agree under UTF-8.
		/// </summary>
		public const string Error349 = "EvviLix349";

		/// <summary>
		/// Yields "EvviLix350". Trimming the trailing zero would give "EvviLix35", which is not a
		/// key in this class.
		/// </summary>
		public const string Error350 = "EvviLix350";

		/// <summary>
		/// Yields "EvviLix351". Its digits parse to 351. Comparing it as a number would lose the
		/// three-digit versus four-digit distinction.
		/// </summary>
		public const string Error351 = "EvviLix351";

		/// <summary>
		/// Yields "EvviLix352". Its value comes only from its own literal, so edits to nearby
		/// constants leave it unchanged.
		/// </summary>
		public const string Error352 = "EvviLix352";

		/// <summary>
		/// Yields "EvviLix353". A switch with this case handles exactly this key, and adding a
		/// second case with the same value would not compile.
		/// </summary>
		public const string Error353 = "EvviLix353";

		/// <summary>
		/// Yields "EvviLix354". It has no summary. It follows Error353 and precedes Error355 in
		/// both declaration order and ordinal order.
		/// </summary>
		public const string Error354 = "EvviLix354";

		/// <summary>
		/// Yields "EvviLix355", the last key before Error357. Substring(7) returns "355".
		/// </summary>
		public const string Error355 = "EvviLix355";

		/// <summary>
		/// Yields "EvviLix357". It opens the final undocumented stretch of this run, which ends at
		/// Error369.
		/// </summary>
		public const string Error357 = "EvviLix357";

		/// <summary>
		/// Yields "EvviLix358". Its length is 10, and every character after the prefix is a digit.
		/// </summary>
		public const string Error358 = "EvviLix358";

		/// <summary>
		/// Yields "EvviLix359". Ordinally it sorts before "EvviLix360", because '5' precedes '6' at
		/// the ninth character.
		/// </summary>
		public const string Error359 = "EvviLix359";

		/// <summary>
		/// Yields "EvviLix360". The trailing zero is significant, so keys must be matched in full.
		/// </summary>
		public const string Error360 = "EvviLix360";

		/// <summary>
		/// Yields "EvviLix361". It has no summary. Its value follows the prefix-plus-digits rule
		/// shared by every constant here.
		/// </summary>
		public const string Error361 = "EvviLix361";

		/// <summary>
		/// Yields "EvviLix362". Its digits parse to 362; "0362" would parse to the same number, so
		/// keys belong in string form.
		/// </summary>
		public const string Error362 = "EvviLix362";

		/// <summary>
		/// Yields "EvviLix363". As a const it is usable in case labels, in constant patterns and in
		/// attribute arguments.
		/// </summary>
		public const string Error363 = "EvviLix363";

		/// <summary>
		/// Yields "EvviLix364". Each constant is independent of the others, so removing one does
		/// not renumber the rest.
		/// </summary>
		public const string Error364 = "EvviLix364";

		/// <summary>
		/// Yields "EvviLix365". Equality with it is exact and case-sensitive by default.
		/// </summary>
		public const string Error365 = "EvviLix365";

		/// <summary>
		/// Yields "EvviLix366". Substring(7, 3) returns "366", the digits of its name.
		/// </summary>
		public const string Error366 = "EvviLix366";

		/// <summary>
		/// Yields "EvviLix367". It has no summary. In ordinal order it sits between "EvviLix366"
		/// and "EvviLix368".
		/// </summary>
		public const string Error367 = "EvviLix367";

		/// <summary>
		/// Yields "EvviLix368". Its value is unique in the class, so a dictionary built from all
		/// the values can hold it without a key conflict.
		/// </summary>
		public const string Error368 = "EvviLix368";

		/// <summary>
		/// Yields "EvviLix369" and ends this run. The next declaration is Error400, whose summary
		/// names the 部署 store.
		/// </summary>
		public const string Error369 = "EvviLix369";

		/// <summary>指定した部署格納先がありません。</summary>
		public const string Error400 = "EvviLix400";

		/// <summary>指定した計上単位格納先がありません。</summary>
		public const string Error401 = "EvviLix401";

		/// <summary>指定した入退室格納先がありません。</summary>
		public const string Error402 = "EvviLix402";

		/// <summary>指定した受入格納先がありません。</summary>
		public const string Error403 = "EvviLix403";

		/// <summary>指定した受入調整格納先がありません。</summary>
		public const string Error404 = "EvviLix404";

		/// <summary>指定した受入調整締処理格納先がありません。</summary>
		public const string Error405 = "EvviLix405";

		/// <summary>指定したタイムスケジュール格納先がありません。</summary>
		public const string Error406 = "EvviLix406";

		/// <summary>指定した出勤遵守率格納先がありません。</summary>
		public const string Error407 = "EvviLix407";

		/// <summary>指定した見込原単価格納先がありません。</summary>
		public const string Error408 = "EvviLix408";

		/// <summary>指定した見込原単価調整格納先がありません。</summary>
		public const string Error409 = "EvviLix409";

		/// <summary>指定した見込原単価締日格納先がありません。</summary>
		public const string Error410 = "EvviLix410";

		/// <summary>
		/// Yields "EvviLix412" and opens a short run through Error419 with no summaries. The run
		/// lies after the 見込原単価締日 key Error410 and before the 支払調整 key Error450.
		/// </summary>
		public const string Error412 = "EvviLix412";

		/// <summary>
		/// Yields "EvviLix413". Like the rest of this short run it follows the prefix-plus-digits
		/// rule, and its length is 10.
		/// </summary>
		public const string Error413 = "EvviLix413";

		/// <summary>
		/// Yields "EvviLix414". Ordinally it sorts between "EvviLix413" and "EvviLix415", matching
		/// its numeric order.
		/// </summary>
		public const string Error414 = "EvviLix414";

		/// <summary>
		/// Yields "EvviLix415". It has no summary, and Substring(7) returns "415".
		/// </summary>
		public const string Error415 = "EvviLix415";

		/// <summary>
		/// Yields "EvviLix416". Its digits parse to 416, which no four-digit key here can share,
		/// since that series ends at Error0218.
		/// </summary>
		public const string Error416 = "EvviLix416";

		/// <summary>
		/// Yields "EvviLix417". It is a compile-time constant, so it can serve as a case label in a
		/// switch over message keys.
		/// </summary>
		public const string Error417 = "EvviLix417";

		/// <summary>
		/// Yields "EvviLix418". Equality with it is ordinal and case-sensitive, so only the exact
		/// spelling "EvviLix418" matches.
		/// </summary>
		public const string Error418 = "EvviLix418";

		/// <summary>
		/// Yields "EvviLix419", the last key of this short run. Error450 is the next constant
		/// declared.
		/// </summary>
		public const string Error419 = "EvviLix419";

		/// <summary>指定した支払調整格納先がありません。</summary>
		public const string Error450 = "EvviLix450";

		/// <summary>指定した支払調整締処理格納先がありません。</summary>
		public const string Error451 = "EvviLix451";

		/// <summary>指定した株主名簿格納先がありません。</summary>
		public const string Error452 = "EvviLix452";

		/// <summary>指定した業種格納先がありません。</summary>
		public const string Error453 = "EvviLix453";

		/// <summary>指定した配賦率格納先がありません。</summary>
		public const string Error454 = "EvviLix454";

		/// <summary>指定した配賦率格納先がありません。</summary>
		public const string Error456 = "EvviLix456";

		/// <summary>指定した運動月格納先がありません。</summary>
		public const string Error457 = "EvviLix457";

		/// <summary>指定した運動月格納先がありません。</summary>
		public const string Error458 = "EvviLix458";

		/// <summary>指定した支払一括条件格納先がありません。</summary>
		public const string Error459 = "EvviLix459";

		/// <summary>指定した支払一括条件格納先がありません。</summary>
		public const string Error460 = "EvviLix460";

		/// <summary>指定した遅延計算格納先がありません。</summary>
		public const string Error461 = "EvviLix461";

		/// <summary>指定した遅延登録格納先がありません。</summary>
		public const string Error462 = "EvviLix462";

		/// <summary>指定した遅延計算格納先がありません。</summary>
		public const string Error463 = "EvviLix463";

		/// <summary>指定した遅延計算締処理格納先がありません。</summary>
		public const string Error464 = "EvviLix464";

		/// <summary>指定した遅延調整格納先がありません。</summary>
		public const string Error465 = "EvviLix465";

		/// <summary>指定した遅延回収調整格納先がありません。</summary>
		public const string Error466 = "EvviLix466";

		/// <summary>指定した発注指示格納先がありません。</summary>
		public const string Error467 = "EvviLix467";

		/// <summary>指定した遅延格納先がありません。</summary>
		public const string Error468 = "EvviLix468";

		/// <summary>指定した遅延明細格納先がありません。</summary>
		public const string Error469 = "EvviLix469";

		/// <summary>指定した契約格納先がありません。</summary>
		public const string Error470 = "EvviLix470";

		/// <summary>指定した契約理由注格納先がありません。</summary>
		public const string Error471 = "EvviLix471";

		/// <summary>指定した契約理由格納先がありません。</summary>
		public const string Error472 = "EvviLix472";

		/// <summary>指定した契約理由テンプレート格納先がありません。</summary>
		public const string Error473 = "EvviLix473";

		/// <summary>指定したマクロ登録格納先がありません。</summary>
		public const string Error475 = "EvviLix475";

		/// <summary>指定した解除格納先がありません。</summary>
		public const string Error476 = "EvviLix476";

		/// <summary>指定した技術依頼格納先がありません。</summary>
		public const string Error477 = "EvviLix477";

		/// <summary>指定した検査成績格納先がありません。</summary>
		public const string Error478 = "EvviLix478";

		/// <summary>指定した検査成績締処理格納先がありません。</summary>
		public const string Error479 = "EvviLix479";

		/// <summary>指定した自由工程調整格納先がありません。</summary>
		public const string Error480 = "EvviLix480";

		/// <summary>指定した複数契約書格納先がありません。</summary>
		public const string Error481 = "EvviLix481";

		/// <summary>指定した配賦明細格納先がありません。</summary>
		public const string Error482 = "EvviLix482";

		/// <summary>指定した契約比較格納先がありません。</summary>
		public const string Error483 = "EvviLix483";

		/// <summary>指定した遅延明細統合格納先がありません。</summary>
		public const string Error484 = "EvviLix484";

		/// <summary>指定した著作権区分格納先がありません。</summary>
		public const string Error485 = "EvviLix485";

		/// <summary>指定した資料貸出格納先がありません。</summary>
		public const string Error486 = "EvviLix486";

		/// <summary>指定した制作依頼一覧格納先がありません。</summary>
		public const string Error487 = "EvviLix487";

		/// <summary>指定した配賦率調整格納先がありません。</summary>
		public const string Error488 = "EvviLix488";

		/// <summary>指定した配賦率調整締日格納先がありません。</summary>
		public const string Error489 = "EvviLix489";

		/// <summary>指定した配賦率調整格納先がありません。</summary>
		public const string Error490 = "EvviLix490";

		/// <summary>指定した遅延計算除外格納先がありません。</summary>
		public const string Error491 = "EvviLix491";

		/// <summary>指定した控除項目格納先がありません。</summary>
		public const string Error492 = "EvviLix492";

		/// <summary>指定した会社手配先指定格納先がありません。</summary>
		public const string Error493 = "EvviLix493";

		/// <summary>指定した売上仕掛原単価調整格納先がありません。</summary>
		public const string Error494 = "EvviLix494";

		/// <summary>指定した資料保存格納先がありません。</summary>
		public const string Error496 = "EvviLix496";

		/// <summary>指定した支給申請格納先がありません。</summary>
		public const string Error497 = "EvviLix497";

		/// <summary>指定した遅延明細部課格納先がありません。</summary>
		public const string Error498 = "EvviLix498";

		/// <summary>指定した出荷格納先がありません。</summary>
		public const string Error499 = "EvviLix499";

		/// <summary>指定した研究費格納先がありません。</summary>
		public const string Error501 = "EvviLix501";

		/// <summary>指定した使用料格納先がありません。</summary>
		public const string Error502 = "EvviLix502";

		/// <summary>指定した使用科目格納先がありません。</summary>
		public const string Error503 = "EvviLix503";

		/// <summary>指定した含む体系格納先がありません。</summary>
		public const string Error504 = "EvviLix504";

		/// <summary>指定した使用料締日格納先がありません。</summary>
		public const string Error505 = "EvviLix505";

		/// <summary>指定した棚卸明細格納先がありません。</summary>
		public const string Error506 = "EvviLix506";

		/// <summary>指定した使用料締日格納先がありません。</summary>
		public const string Error507 = "EvviLix507";

		/// <summary>指定した使用料格納先がありません。</summary>
		public const string Error508 = "EvviLix508";

		/// <summary>指定した研究資産化格納先がありません。</summary>
		public const string Error509 = "EvviLix509";

		/// <summary>指定した工事件名格納先がありません。</summary>
		public const string Error510 = "EvviLix510";

		/// <summary>指定した生産計画詳細格納先がありません。</summary>
		public const string Error511 = "EvviLix511";

		/// <summary>指定した案件入力格納先がありません。</summary>
		public const string Error512 = "EvviLix512";

		/// <summary>指定したテンプレート使用分格納先がありません。</summary>
		public const string Error513 = "EvviLix513";

		/// <summary>指定した帳票発行格納先がありません。</summary>
		public const string Error514 = "EvviLix514";

		/// <summary>指定した帳票発行セット格納先がありません。</summary>
		public const string Error515 = "EvviLix515";

		/// <summary>指定した手配依頼格納先がありません。</summary>
		public const string Error516 = "EvviLix516";

		/// <summary>指定した手配依頼品番格納先がありません。</summary>
		public const string Error517 = "EvviLix517";

		/// <summary>指定した帳票発行印格納先がありません。</summary>
		public const string Error518 = "EvviLix518";

		/// <summary>指定した補助印格納先がありません。</summary>
		public const string Error519 = "EvviLix519";

		/// <summary>指定した投入指示格納先がありません。</summary>
		public const string Error520 = "EvviLix520";

		/// <summary>指定した投入実績格納先がありません。</summary>
		public const string Error521 = "EvviLix521";

		/// <summary>指定した帳票原版格納先がありません。</summary>
		public const string Error522 = "EvviLix522";

		/// <summary>指定したリマインド格納先がありません。</summary>
		public const string Error523 = "EvviLix523";

		/// <summary>指定した作成依頼格納先がありません。</summary>
		public const string Error524 = "EvviLix524";

		/// <summary>指定した出荷格納先がありません。</summary>
		public const string Error525 = "EvviLix525";

		/// <summary>指定した見込原単価格納先がありません。</summary>
		public const string Error526 = "EvviLix526";

		/// <summary>指定した見込原単価明細格納先がありません。</summary>
		public const string Error527 = "EvviLix527";

		/// <summary>指定した直工費配賦当番文別格納先がありません。</summary>
		public const string Error528 = "EvviLix528";

		/// <summary>指定した見込原単価格納先がありません。</summary>
		public const string Error529 = "EvviLix529";

		/// <summary>指定した見込原単価調整格納先がありません。</summary>
		public const string Error530 = "EvviLix530";

		/// <summary>指定した見込原単価調整格納先がありません。</summary>
		public const string Error531 = "EvviLix531";

		/// <summary>指定した見込原単価調整締処理格納先がありません。</summary>
		public const string Error532 = "EvviLix532";

		/// <summary>指定した見込原単価締処理格納先がありません。</summary>
		public const string Error533 = "EvviLix533";

		/// <summary>指定した見込原単価締処理明細格納先がありません。</summary>
		public const string Error534 = "EvviLix534";

		/// <summary>指定した設計更新情報格納先がありません。</summary>
		public const string Error535 = "EvviLix535";

		/// <summary>指定した指示格納先がありません。</summary>
		public const string Error536 = "EvviLix536";

		/// <summary>指定した品番コメント格納先がありません。</summary>
		public const string Error537 = "EvviLix537";

		/// <summary>指定した数量割引格納先がありません。</summary>
		public const string Error538 = "EvviLix538";

		/// <summary>指定した面使用率モジュール格納先がありません。</summary>
		public const string Error539 = "EvviLix539";

		/// <summary>指定した面使用率格納先がありません。</summary>
		public const string Error540 = "EvviLix540";

		/// <summary>指定した遅延明細摘要格納先がありません。</summary>
		public const string Error541 = "EvviLix541";

		/// <summary>指定した遅延明細特損格納先がありません。</summary>
		public const string Error542 = "EvviLix542";

		/// <summary>指定した遅延明細摘要社格納先がありません。</summary>
		public const string Error543 = "EvviLix543";

		/// <summary>指定した契約進捗技術格納先がありません。</summary>
		public const string Error544 = "EvviLix544";

		/// <summary>指定した契約進捗工場格納先がありません。</summary>
		public const string Error545 = "EvviLix545";

		/// <summary>指定した契約予定格納先がありません。</summary>
		public const string Error546 = "EvviLix546";

		/// <summary>指定した社員情報格納先がありません。</summary>
		public const string Error547 = "EvviLix547";

		/// <summary>指定した取消履歴格納先がありません。</summary>
		public const string Error548 = "EvviLix548";

		/// <summary>指定した配賦率改定差格納先がありません。</summary>
		public const string Error549 = "EvviLix549";

		/// <summary>指定した改定対象格納先がありません。</summary>
		public const string Error550 = "EvviLix550";

		/// <summary>指定した技術原単価格納先がありません。</summary>
		public const string Error551 = "EvviLix551";

		/// <summary>指定した注文集取込格納先がありません。</summary>
		public const string Error552 = "EvviLix552";

		/// <summary>指定した今月納期集計格納先がありません。</summary>
		public const string Error553 = "EvviLix553";

		/// <summary>指定した配賦調整格納先がありません。</summary>
		public const string Error554 = "EvviLix554";

		/// <summary>指定した売上仕掛調整格納先がありません。</summary>
		public const string Error555 = "EvviLix555";

		/// <summary>指定した売上仕掛調整締処理格納先がありません。</summary>
		public const string Error556 = "EvviLix556";

		/// <summary>指定した査定格納先がありません。</summary>
		public const string Error557 = "EvviLix557";

		/// <summary>指定した査定明細格納先がありません。</summary>
		public const string Error558 = "EvviLix558";

		/// <summary>指定した指定作番格納先がありません。</summary>
		public const string Error559 = "EvviLix559";

		/// <summary>指定した年月別直工費配賦金額格納先がありません。</summary>
		public const string Error560 = "EvviLix560";

		/// <summary>指定した工事通番指定格納先がありません。</summary>
		public const string Error561 = "EvviLix561";

		/// <summary>指定した見込原単価調整締日格納先がありません。</summary>
		public const string Error562 = "EvviLix562";

		/// <summary>指定した遅延明細部署格納先がありません。</summary>
		public const string Error563 = "EvviLix563";

		/// <summary>指定した遅延計算部署格納先がありません。</summary>
		public const string Error564 = "EvviLix564";

		/// <summary>指定した契約終了格納先がありません。</summary>
		public const string Error565 = "EvviLix565";

		/// <summary>指定した契約終了明細格納先がありません。</summary>
		public const string Error566 = "EvviLix566";

		/// <summary>指定した契約終了締処理格納先がありません。</summary>
		public const string Error567 = "EvviLix567";

		/// <summary>指定した店舗格納先がありません。</summary>
		public const string Error568 = "EvviLix568";

		/// <summary>指定した店舗格納先がありません。</summary>
		public const string Error569 = "EvviLix569";

		/// <summary>指定した契約パターン別格納先がありません。</summary>
		public const string Error570 = "EvviLix570";

		/// <summary>指定した直工費調整格納先がありません。</summary>
		public const string Error571 = "EvviLix571";

		/// <summary>指定した直工費調整格納先がありません。</summary>
		public const string Error572 = "EvviLix572";

		/// <summary>
		/// Yields "EvviLix573". Both its neighbours, Error572 and Error574, carry the 直工費調整
		/// summary, but this key has no summary, so nothing here ties it to that store.
		/// </summary>
		public const string Error573 = "EvviLix573";

		/// <summary>指定した直工費調整格納先がありません。</summary>
		public const string Error574 = "EvviLix574";

		/// <summary>指定した直工費締処理格納先がありません。</summary>
		public const string Error575 = "EvviLix575";

		/// <summary>指定した直工費調整格納先がありません。</summary>
		public const string Error576 = "EvviLix576";

		/// <summary>指定した統計格納先がありません。</summary>
		public const string Error577 = "EvviLix577";

		/// <summary>指定した統計締日格納先がありません。</summary>
		public const string Error578 = "EvviLix578";

		/// <summary>指定した品目科目格納先がありません。</summary>
		public const string Error579 = "EvviLix579";

		/// <summary>指定した時限性格納先がありません。</summary>
		public const string Error580 = "EvviLix580";

		/// <summary>指定した標準日数格納先がありません。</summary>
		public const string Error581 = "EvviLix581";

		/// <summary>指定した出勤実績格納先がありません。</summary>
		public const string Error582 = "EvviLix582";

		/// <summary>指定した配置実績格納先がありません。</summary>
		public const string Error583 = "EvviLix583";

		/// <summary>指定した特殊時間当番格納先がありません。</summary>
		public const string Error584 = "EvviLix584";

		/// <summary>指定した勤怠集計格納先がありません。</summary>
		public const string Error585 = "EvviLix585";

		/// <summary>指定した決算_商品格納先がありません。</summary>
		public const string Error586 = "EvviLix586";

		/// <summary>指定した決算_商品締日格納先がありません。</summary>
		public const string Error587 = "EvviLix587";

		/// <summary>指定した決算_商品品目格納先がありません。</summary>
		public const string Error588 = "EvviLix588";

		/// <summary>指定した決算_経費格納先がありません。</summary>
		public const string Error589 = "EvviLix589";

		/// <summary>指定した決算_売掛金格納先がありません。</summary>
		public const string Error590 = "EvviLix590";

		/// <summary>指定した決算_売掛金締日格納先がありません。</summary>
		public const string Error591 = "EvviLix591";

		/// <summary>指定した決算_買掛金格納先がありません。</summary>
		public const string Error592 = "EvviLix592";

		/// <summary>指定した決算_買掛金締日格納先がありません。</summary>
		public const string Error593 = "EvviLix593";

		/// <summary>指定した決算_商品原価差額格納先がありません。</summary>
		public const string Error594 = "EvviLix594";

		/// <summary>指定した請求集約格納先がありません。</summary>
		public const string Error595 = "EvviLix595";

		/// <summary>指定した支払集約格納先がありません。</summary>
		public const string Error596 = "EvviLix596";

		/// <summary>指定した決算_直接工格納先がありません。</summary>
		public const string Error597 = "EvviLix597";

		/// <summary>指定した決算_増減明細格納先がありません。</summary>
		public const string Error598 = "EvviLix598";

		/// <summary>指定した決算_直工費格納先がありません。</summary>
		public const string Error599 = "EvviLix599";

		/// <summary>指定した決算_直工費調整格納先がありません。</summary>
		public const string Error600 = "EvviLix600";

		/// <summary>指定した決算_直工費締日格納先がありません。</summary>
		public const string Error601 = "EvviLix601";

		/// <summary>指定した下請会社格納先がありません。</summary>
		public const string Error602 = "EvviLix602";

		/// <summary>指定した下請払込書格納先がありません。</summary>
		public const string Error603 = "EvviLix603";

		/// <summary>指定した下請明細格納先がありません。</summary>
		public const string Error604 = "EvviLix604";

		/// <summary>指定した下請格納先がありません。</summary>
		public const string Error605 = "EvviLix605";

		/// <summary>指定した下請銀行格納先がありません。</summary>
		public const string Error606 = "EvviLix606";

		/// <summary>指定した契約報告格納先がありません。</summary>
		public const string Error607 = "EvviLix607";

		/// <summary>指定した下請機械明細格納先がありません。</summary>
		public const string Error608 = "EvviLix608";

		/// <summary>指定した下請明細参照格納先がありません。</summary>
		public const string Error609 = "EvviLix609";

		/// <summary>指定した下請明細原始格納先がありません。</summary>
		public const string Error610 = "EvviLix610";

		/// <summary>指定した需要格納先がありません。</summary>
		public const string Error611 = "EvviLix611";

		/// <summary>指定した下請調整格納先がありません。</summary>
		public const string Error612 = "EvviLix612";

		/// <summary>指定した下請調整締処理格納先がありません。</summary>
		public const string Error613 = "EvviLix613";

		/// <summary>指定した下請集計経理格納先がありません。</summary>
		public const string Error614 = "EvviLix614";

		/// <summary>指定した下請社格納先がありません。</summary>
		public const string Error615 = "EvviLix615";

		/// <summary>指定したユーザ別利用システム格納先がありません。</summary>
		public const string Error616 = "EvviLix616";

		/// <summary>指定した仕掛調整格納先がありません。</summary>
		public const string Error617 = "EvviLix617";

		/// <summary>指定した仕掛調整締処理格納先がありません。</summary>
		public const string Error618 = "EvviLix618";

		/// <summary>指定した直工書格納先がありません。</summary>
		public const string Error619 = "EvviLix619";

		/// <summary>指定した直工書格納先がありません。</summary>
		public const string Error620 = "EvviLix620";

		/// <summary>指定した個人実績格納先がありません。</summary>
		public const string Error621 = "EvviLix621";

		/// <summary>指定した出勤実績+格納先がありません。</summary>
		public const string Error622 = "EvviLix622";

		/// <summary>指定した出勤格納先がありません。</summary>
		public const string Error623 = "EvviLix623";

		/// <summary>指定した個人コード変換格納先がありません。</summary>
		public const string Error624 = "EvviLix624";

		/// <summary>指定した品目カテゴリ格納先がありません。</summary>
		public const string Error625 = "EvviLix625";

		/// <summary>指定した機種コスト格納先がありません。</summary>
		public const string Error626 = "EvviLix626";

		/// <summary>指定した機種格納先がありません。</summary>
		public const string Error627 = "EvviLix627";

		/// <summary>指定したＯＪＴ格納先がありません。</summary>
		public const string Error628 = "EvviLix628";

		/// <summary>指定した明細スコア格納先がありません。</summary>
		public const string Error629 = "EvviLix629";

		/// <summary>指定したパターン職格納先がありません。</summary>
		public const string Error630 = "EvviLix630";

		/// <summary>指定した個評スコア設定格納先がありません。</summary>
		public const string Error631 = "EvviLix631";

		/// <summary>指定した目標格納先がありません。</summary>
		public const string Error632 = "EvviLix632";

		/// <summary>指定した個人評価格納先がありません。</summary>
		public const string Error633 = "EvviLix633";

		/// <summary>指定した区分格納先がありません。</summary>
		public const string Error634 = "EvviLix634";

		/// <summary>指定した研究加工費格納先がありません。</summary>
		public const string Error635 = "EvviLix635";

		/// <summary>指定した加工費格納先がありません。</summary>
		public const string Error636 = "EvviLix636";

		/// <summary>指定した作番(納入先あり)格納先がありません。</summary>
		public const string Error637 = "EvviLix637";

		/// <summary>指定した作成依頼格納先がありません。</summary>
		public const string Error638 = "EvviLix638";

		/// <summary>指定した技術対応品番格納先がありません。</summary>
		public const string Error639 = "EvviLix639";

		/// <summary>指定した工事番号格納先がありません。</summary>
		public const string Error640 = "EvviLix640";

		/// <summary>指定した基礎作番情報取込格納先がありません。</summary>
		public const string Error641 = "EvviLix641";

		/// <summary>指定した基礎作番情報取込ログ格納先がありません。</summary>
		public const string Error642 = "EvviLix642";

		/// <summary>指定した投入実績格納先がありません。</summary>
		public const string Error643 = "EvviLix643";

		/// <summary>指定した手配日程格納先がありません。</summary>
		public const string Error644 = "EvviLix644";

		/// <summary>指定した明細スコア格納先がありません。</summary>
		public const string Error645 = "EvviLix645";

		/// <summary>指定した明細スコア格納先がありません。</summary>
		public const string Error646 = "EvviLix646";

		/// <summary>指定した事業格納先がありません。</summary>
		public const string Error647 = "EvviLix647";

		/// <summary>指定した国別コード格納先がありません。</summary>
		public const string Error648 = "EvviLix648";

		/// <summary>指定した機種格納先がありません。</summary>
		public const string Error649 = "EvviLix649";

		/// <summary>指定した見返し格納先がありません。</summary>
		public const string Error650 = "EvviLix650";

		/// <summary>指定した売上仕掛格納先がありません。</summary>
		public const string Error651 = "EvviLix651";

		/// <summary>指定したＯＪＴ格納先がありません。</summary>
		public const string Error652 = "EvviLix652";

		/// <summary>指定したフォルダーアクセス格納先がありません。</summary>
		public const string Error653 = "EvviLix653";

		/// <summary>指定した出荷見込格納先がありません。</summary>
		public const string Error654 = "EvviLix654";

		/// <summary>指定した未計上原価見込格納先がありません。</summary>
		public const string Error655 = "EvviLix655";

		/// <summary>指定した拠点格納先がありません。</summary>
		public const string Error656 = "EvviLix656";

		/// <summary>指定した投入実績差し込み格納先がありません。</summary>
		public const string Error657 = "EvviLix657";

		/// <summary>指定したＦＳＸ型式格納先がありません。</summary>
		public const string Error658 = "EvviLix658";

		/// <summary>指定した個人明細格納先がありません。</summary>
		public const string Error659 = "EvviLix659";

		/// <summary>指定したＪＯＢ格納先がありません。</summary>
		public const string Error660 = "EvviLix660";

		/// <summary>指定した既納先格納先がありません。</summary>
		public const string Error661 = "EvviLix661";

		/// <summary>指定した契約毎単価格納先がありません。</summary>
		public const string Error662 = "EvviLix662";

		/// <summary>指定した国保格納先がありません。</summary>
		public const string Error663 = "EvviLix663";

		/// <summary>指定した労災格納先がありません。</summary>
		public const string Error664 = "EvviLix664";

		/// <summary>指定した研究室格納先がありません。</summary>
		public const string Error665 = "EvviLix665";

		/// <summary>指定した研究室明細格納先がありません。</summary>
		public const string Error666 = "EvviLix666";

		/// <summary>指定したＦＳＸ機械構成表示格納先がありません。</summary>
		public const string Error667 = "EvviLix667";

		/// <summary>指定したスコア進捗格納先がありません。</summary>
		public const string Error668 = "EvviLix668";

		/// <summary>指定した保険格納先がありません。</summary>
		public const string Error669 = "EvviLix669";

		/// <summary>指定する共通マスタがありません。</summary>
		public const string Error670 = "EvviLix670";

		/// <summary>指定する実機区分格納先がありません。</summary>
		public const string Error671 = "EvviLix671";

		/// <summary>指定した入退室格納先がありません。</summary>
		public const string Error672 = "EvviLix672";

		/// <summary>指定した扁平利益計画集計格納先がありません。</summary>
		public const string Error673 = "EvviLix673";

		/// <summary>指定する共通棚卸資産がありません。</summary>
		public const string Error674 = "EvviLix674";

		/// <summary>指定する共通有形固定資産がありません。</summary>
		public const string Error675 = "EvviLix675";

		/// <summary>指定する短期貸付金格納先がありません。</summary>
		public const string Error676 = "EvviLix676";

		/// <summary>指定する有形固定資産格納先がありません。</summary>
		public const string Error677 = "EvviLix677";

		/// <summary>指定する長期貸付金格納先がありません。</summary>
		public const string Error678 = "EvviLix678";

		/// <summary>指定する共通貸倒引当金格納先がありません。</summary>
		public const string Error679 = "EvviLix679";

		/// <summary>指定する定期為銀勘定格納先がありません。</summary>
		public const string Error680 = "EvviLix680";

		/// <summary>指定する貸倒引当金格納先がありません。</summary>
		public const string Error681 = "EvviLix681";

		/// <summary>指定するＲＭＡ格納先がありません。</summary>
		public const string Error682 = "EvviLix682";
	}
}
