/*
 * Builds and reads fixed-width COBOL-style byte records for transfer data. TranHeadData and
 * SendRecoverData first blank every public property through InitializeData. Their GetByteArray
 * then writes each field, in a fixed order and at a fixed byte width, into an in-memory stream
 * through the TransferDataUtil writer helpers. On the write side a null or empty value becomes
 * half-width spaces (0x20) across the whole field. On the read side an all-0x00 area becomes null.
 * The actual text and number encodings come from CSharpToCobol and CobolToCSharp; the helpers here
 * add null handling, space padding, full-width-space filling and a trailing sign byte.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;
using SELROTEC.ACLibrary.Text;
using SELROTEC.ACSystem.ACCommon.LegacyUtil;
using SELROTEC.ACSystem.ACCommon.LegacyUtil.Backbone.Cobol;

namespace SELROTEC.ACSystem.Fxn.Client
{

	#region 転送データ

	/// <summary>
	/// 転送データ
	/// </summary>
	public class TranHeadData
	{
		/// <summary>
		/// 区切り
		/// </summary>
		public static readonly string Comma = ",";


		/// <summary>
		/// データを初期化します。
		/// </summary>
		public TranHeadData()
		{
			// Blanks every property before the caller fills any of them, so a field left unset is
			// written as spaces by GetByteArray rather than failing on null.
			TransferDataUtil.InitializeData(this);
		}

		/// <summary>会社名</summary>
		public string Cdao { get; set; }

		/// <summary>会社コード</summary>
		public string CDCpny { get; set; }

		/// <summary>連合</summary>
		public string CDUnion { get; set; }

		/// <summary>機種コード</summary>
		public string CDHostSystem { get; set; }

		/// <summary>ＤＢ区分</summary>
		public string CdtkcSysdbType { get; set; }

		/// <summary>最新転送年月日</summary>
		public string YmdETrans { get; set; }

		/// <summary>処理日</summary>
		public string YmdToday { get; set; }

		/// <summary>転送区分</summary>
		public string TransCat { get; set; }

		/// <summary>通信料半導</summary>
		public string UseCmtxRtn { get; set; }

		/// <summary>通信料算出法</summary>
		public string NetCmtx { get; set; }

		/// <summary>分別通信料</summary>
		public string CmtxMeth { get; set; }

		/// <summary>前回奇数転送日</summary>
		public string CntYmdLastTrans { get; set; }

		/// <summary>マスター更新有無</summary>
		public string IsModifyMaster { get; set; }

		/// <summary>通信料算出有無</summary>
		public string ChgCmtx { get; set; }

		/// <summary>処理対象年月</summary>
		public string YMTrans { get; set; }

		/// <summary>当月処理回数</summary>
		public string CntProcTrans { get; set; }

		/// <summary>今転送経理転記有無</summary>
		public string IsTransSettled { get; set; }

		/// <summary>関連フォルダ</summary>
		public string NMTransDataFolder { get; set; }

		/// <summary>
		/// バイト配列を取得します。
		/// </summary>
		/// <returns>バイト配列</returns>
		public byte[] GetByteArray()
		{
			// Each field is written at its own width and followed by a one-byte comma, including
			// after the last field. If every field yields exactly its width, the record is 53 data
			// bytes plus 18 commas, 71 bytes. Changing the order or a width changes the layout the
			// reading side sees.
			using (var stream = new MemoryStream())
			{
				BinaryWriter writer = new BinaryWriter(stream);
				TransferDataUtil.StringToSJis(writer, this.Cdao, 5); //会社名
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.CDCpny, 3); //会社コード
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.CDUnion, 3); //連合
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.CDHostSystem, 4); //機種コード
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3); //ＤＢ区分
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.YmdETrans, 8); //最新転送年月日
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.YmdToday, 6); //処理日
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.TransCat, 1); //転送区分
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.UseCmtxRtn, 1); //通信料半導
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.NetCmtx, 1); //通信料算出法
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.CmtxMeth, 1); //分別通信料
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.CntYmdLastTrans, 2); //前回奇数転送日
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.IsModifyMaster, 1); //マスター更新有無
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.ChgCmtx, 1); //通信料算出有無
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.YMTrans, 6); //処理対象年月
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.CntProcTrans, 2); //当月処理回数
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.IsTransSettled, 1); //今転送経理転記有無
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				TransferDataUtil.StringToSJis(writer, this.NMTransDataFolder, 4); //関連フォルダ
				TransferDataUtil.StringToSJis(writer, TranHeadData.Comma, 1);
				// Closing the writer flushes it and closes the MemoryStream. ToArray still returns
				// the contents of a closed MemoryStream, so this order is valid.
				writer.Close();

				return stream.ToArray();
			}
		}
	}

	#endregion

	#region 送信回復データ

	/// <summary>
	/// 送信回復データ
	/// </summary>
	public class SendRecoverData
	{
		/// <summary>
		/// データを初期化します。
		/// </summary>
		public SendRecoverData()
		{
			// Strings become empty and the nullable ints become null, so both are written as
			// spaces. The non-nullable ints become 0 and go through the zone converter as zero.
			TransferDataUtil.InitializeData(this);
		}

		/// <summary>データ識別</summary>
		public string IdRecover { get; set; }

		/// <summary>データ種別</summary>
		public string CatRec { get; set; }

		/// <summary>バージョン</summary>
		public string VerNet { get; set; }

		/// <summary>FILLER</summary>
		public string Filler1 { get; set; }

		/// <summary>商品コード</summary>
		public string SyohinCD { get; set; }

		/// <summary>バージョン番号</summary>
		public string Version { get; set; }

		/// <summary>会社名</summary>
		public string Cdao { get; set; }

		/// <summary>会社コード</summary>
		public string CDCpny { get; set; }

		/// <summary>連合</summary>
		public string CDUnion { get; set; }

		/// <summary>FILLER</summary>
		public string Filler3 { get; set; }

		/// <summary>処理対象年月</summary>
		public Int32? YMTrans { get; set; }

		/// <summary>転送区分</summary>
		public string TransCat { get; set; }

		/// <summary>処理日</summary>
		public Int32? YmdToday { get; set; }

		/// <summary>前回奇数転送日</summary>
		public Int32? CntYmdLastTrans { get; set; }

		/// <summary>FILLER</summary>
		public string Filler4 { get; set; }

		/// <summary>月初繰越なし</summary>
		public int? Is201203NG { get; set; }

		/// <summary>月初繰越なし</summary>
		public int? Is201204NG { get; set; }

		/// <summary>FILLER</summary>
		public string Filler5 { get; set; }

		/// <summary>会計システムタイプ</summary>
		public int AcctSystemType { get; set; }

		/// <summary>分割消込使用</summary>
		public int IsUseBL { get; set; }

		/// <summary>現在依存仕訳使用</summary>
		public int IsUseEP { get; set; }

		/// <summary>依存仕訳</summary>
		public int IsEPJour { get; set; }

		/// <summary>個別取引</summary>
		public int IsPXJour { get; set; }

		/// <summary>FILLER</summary>
		public string Filler6 { get; set; }

		/// <summary>区切り</summary>
		public string Separator { get; set; }

		/// <summary>
		/// バイト配列を取得します。
		/// </summary>
		/// <returns>バイト配列</returns>
		public byte[] GetByteArray()
		{
			// Fields are packed back to back with no separators. Text fields go through
			// StringToSJis and numeric fields through Int32ToUZone, which writes spaces for null.
			// The widths add up to 256 bytes, and the trailing Separator byte is a single space
			// unless it is set.
			using (var stream = new MemoryStream())
			{
				BinaryWriter writer = new BinaryWriter(stream);
				TransferDataUtil.StringToSJis(writer, this.IdRecover, 4); //データ識別
				TransferDataUtil.StringToSJis(writer, this.CatRec, 3); //データ種別
				TransferDataUtil.StringToSJis(writer, this.VerNet, 1); //バージョン
				TransferDataUtil.StringToSJis(writer, this.Filler1, 2); //FILLER
				TransferDataUtil.StringToSJis(writer, this.SyohinCD, 8); //商品コード
				TransferDataUtil.StringToSJis(writer, this.Version, 7); //バージョン番号
				TransferDataUtil.StringToSJis(writer, this.Cdao, 5); //会社名
				TransferDataUtil.StringToSJis(writer, this.CDCpny, 3); //会社コード
				TransferDataUtil.StringToSJis(writer, this.CDUnion, 3); //連合
				TransferDataUtil.StringToSJis(writer, this.Filler3, 4); //FILLER
				// Null YMTrans gives six spaces. A value such as 202404 goes to the zone converter
				// at six digits.
				TransferDataUtil.Int32ToUZone(writer, this.YMTrans, 6); //処理対象年月
				TransferDataUtil.StringToSJis(writer, this.TransCat, 1); //転送区分
				TransferDataUtil.Int32ToUZone(writer, this.YmdToday, 8); //処理日
				TransferDataUtil.Int32ToUZone(writer, this.CntYmdLastTrans, 2); //前回奇数転送日
				TransferDataUtil.StringToSJis(writer, this.Filler4, 3); //FILLER
				TransferDataUtil.Int32ToUZone(writer, this.Is201203NG, 1); //月初繰越なし
				TransferDataUtil.Int32ToUZone(writer, this.Is201204NG, 1); //月初繰越なし
				TransferDataUtil.StringToSJis(writer, this.Filler5, 38); //FILLER
				TransferDataUtil.Int32ToUZone(writer, this.AcctSystemType, 1); //会計システムタイプ
				TransferDataUtil.Int32ToUZone(writer, this.IsUseBL, 1); //分割消込使用
				TransferDataUtil.Int32ToUZone(writer, this.IsUseEP, 1); //現在依存仕訳使用
				TransferDataUtil.Int32ToUZone(writer, this.IsEPJour, 1); //依存仕訳
				TransferDataUtil.Int32ToUZone(writer, this.IsPXJour, 1); //個別取引
				TransferDataUtil.StringToSJis(writer, this.Filler6, 150); //FILLER
				TransferDataUtil.StringToSJis(writer, this.Separator, 1); //区切り
				writer.Close();

				return stream.ToArray();
			}
		}
	}

	#endregion

	/// <summary>
	/// 転送データユーティリティ
	/// </summary>
	public static class TransferDataUtil
	{
		#region 初期化

		/// <summary>
		/// データを初期化します。
		/// </summary>
		/// <param name="data">データ</param>
		public static void InitializeData(object data)
		{
			// Every public instance property is set this way; SetValue(null) gives a non-nullable
			// value type such as int its default, 0.
			Type type = data.GetType();
			// Only public instance properties are touched; the static Comma field is not a
			// property and is left alone. A property without a public setter would make SetValue
			// throw, so classes passed here need settable properties.
			PropertyInfo[] props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
			foreach (PropertyInfo prop in props)
			{
				// Strings get string.Empty rather than null. StringToSJis pads both the same way,
				// but other code that reads these properties can then rely on a non-null value.
				if (prop.PropertyType == typeof(string)) prop.SetValue(data, string.Empty, null);
				else if (prop.PropertyType == typeof(bool)) prop.SetValue(data, false, null);
				else prop.SetValue(data, null, null);
			}
		}

		#endregion

		#region 指定桁データ作成

		/// <summary>
		/// 指定文字、指定桁数のバイト配列を取得します。
		/// </summary>
		/// <param name="fillValue">設定文字(半角スペースは0x20)</param>
		/// <param name="count">桁数</param>
		/// <returns>指定文字、指定桁数のバイト配列</returns>
		public static byte[] FillByteArray(byte fillValue, int count)
		{
			// Returns count copies of fillValue. For example, (0x20, 3) gives {0x20, 0x20, 0x20},
			// and a count of zero or less gives an empty array.
			List<byte> retList = new List<byte>();
			for (int idx = 0; idx < count; idx++) retList.Add(fillValue);
			return retList.ToArray();
		}

		#endregion

		#region 文字列変換

		/// <summary>
		/// 文字列をシフトＪＩＳへ変換して対象の書き込み用のインスタンスへ書き込みます。
		/// </summary>
		/// <param name="writer">書き込み用のインスタンス</param>
		/// <param name="str">文字列</param>
		/// <param name="acharLength">領域のサイズ</param>
		public static void StringToSJis(BinaryWriter writer, string str, int acharLength)
		{
			writer.Write(StringToSJis(str, acharLength));
		}

		/// <summary>
		/// 文字列をシフトＪＩＳへ変換します。
		/// </summary>
		/// <param name="str">文字列</param>
		/// <param name="acharLength">領域のサイズ</param>
		/// <returns>シフトＪＩＳバイト配列</returns>
		private static byte[] StringToSJis(string str, int acharLength)
		{
			// Null or empty text never reaches the converter and comes out as exactly acharLength
			// spaces. For example, an unset Cdao with width 5 becomes five 0x20 bytes.
			if (string.IsNullOrEmpty(str)) return TransferDataUtil.FillByteArray(0x20, acharLength);
			return CSharpToCobol.StringToSJis(str, acharLength);
		}

		#endregion

		#region Ｎ文字読み込み

		/// <summary>
		/// Ｎ文字を文字列に変換して読み込みます。
		/// </summary>
		/// <param name="reader">読み込み用のインスタンス</param>
		/// <param name="byteLength">領域のサイズ</param>
		/// <returns>文字列</returns>
		public static string NCharToString(BinaryReader reader, int byteLength)
		{
			// Advances the reader by byteLength bytes. Near the end of the stream ReadBytes can
			// return fewer bytes, and only those bytes are examined.
			return NCharToString(reader.ReadBytes(byteLength));
		}

		/// <summary>
		/// Ｎ文字をバイト配列から文字列へ変換して取得します。
		/// </summary>
		/// <param name="data">Ｎ文字のバイト配列</param>
		/// <returns>文字列</returns>
		private static string NCharToString(byte[] data)
		{
			if (IsEmptyData(data, data.Length)) return null;
			string str = CobolToCSharp.NCharToString(data);
			return str.TrimEnd(' ', '　');
		}

		#endregion

		#region 文字列変換（全角スペース埋め）

		/// <summary>
		/// 文字列をシフトＪＩＳ-8140の文字列へ変換して対象の書き込み用のインスタンスへ書き込みます。
		/// </summary>
		/// <param name="writer">書き込み用のインスタンス</param>
		/// <param name="str">文字列</param>
		/// <param name="acharLength">領域のサイズ</param>
		public static void StringToSJis8140(BinaryWriter writer, string str, int acharLength)
		{
			if (str != null) str = str.Replace("  ", "　");
			writer.Write(StringToSJis8140(str, acharLength));
		}

		/// <summary>
		/// シフトＪＩＳ-8140の文字列へ変換します。
		/// </summary>
		/// <param name="str">文字列</param>
		/// <param name="acharLength">領域のサイズ</param>
		/// <returns>シフトＪＩＳ-8140バイト配列</returns>
		private static byte[] StringToSJis8140(string str, int acharLength)
		{
			// Null is turned into empty so the padding step fills the whole area with spaces
			// instead of failing.
			if (string.IsNullOrEmpty(str)) str = string.Empty;
			// 文字列の右側に全角スペースを追加
			return CSharpToCobol.StringToSJis(AddZenkakuSpaceRight(str, acharLength), acharLength);
		}

		/// <summary>
		/// 文字列の右側に全角スペースを追加します。
		/// </summary>
		/// <param name="source">文字列</param>
		/// <param name="totalLength">合計サイズ</param>
		/// <returns>文字列</returns>
		private static string AddZenkakuSpaceRight(string source, int totalLength)
		{
			// Fills the rest of the area with full-width spaces worth two bytes each, plus one
			// half-width space for an odd remainder. For example, a total of 10 with 3 bytes used
			// leaves 7, giving three full-width spaces and one half-width space. If the text is
			// already longer, the difference is negative and no full-width spaces are added, but
			// an odd negative difference still appends one half-width space, since -3 % 2 is -1.
			var totalSpace = totalLength - LengthOfShiftJis(source);
			source = AppendSpace(source, '　', totalSpace / 2);
			if (totalSpace % 2 != 0) source = AppendSpace(source, ' ', 1);
			return source;
		}

		/// <summary>
		/// 文字列をシフトJIS換算のサイズで取得します。
		/// </summary>
		/// <param name="source">文字</param>
		/// <returns>文字列サイズ</returns>
		private static int LengthOfShiftJis(string source)
		{
			// AddZenkakuSpaceRight treats this result as the number of bytes the text already
			// takes in the area.
			return SSStringUtils.GetStringBytes(source);
		}

		/// <summary>
		/// 指定の文字を追加します。
		/// </summary>
		/// <param name="source">文字列</param>
		/// <param name="addChar">追加文字</param>
		/// <param name="addLength">追加する文字数</param>
		/// <returns>文字列</returns>
		private static string AppendSpace(string source, char addChar, int addLength)
		{
			// An addLength of zero or less appends nothing and returns the text unchanged.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(source);
			for (int i = 0; i < addLength; i++) builder.Append(addChar);
			return builder.ToString();
		}

		#endregion

		#region Ｕゾーン変換

		/// <summary>
		/// int型をＵゾーンへ変換して対象の書き込み用のインスタンスへ書き込みます。
		/// </summary>
		/// <param name="writer">書き込み用のインスタンス</param>
		/// <param name="num">数値</param>
		/// <param name="zoneLength">領域のサイズ</param>
		public static void Int32ToUZone(BinaryWriter writer, int? num, int zoneLength)
		{
			writer.Write(Int32ToUZone(num, zoneLength));
		}

		/// <summary>
		/// int型をＵゾーンへ変換します。
		/// </summary>
		/// <param name="num">数値</param>
		/// <param name="zoneLength">領域のサイズ</param>
		/// <returns>Ｕゾーン配列</returns>
		private static byte[] Int32ToUZone(int? num, int zoneLength)
		{
			// Null is written as zoneLength spaces, which is different from 0, which goes to the
			// converter. For example, an unset CntYmdLastTrans with width 2 becomes two spaces.
			if (num == null) return TransferDataUtil.FillByteArray(0x20, zoneLength);
			return CSharpToCobol.Int32ToUZone(num.Value, zoneLength);
		}

		/// <summary>
		/// Ｕゾーンをint型へ変換して読み込みます。
		/// </summary>
		/// <param name="reader">読み込み用のインスタンス</param>
		/// <param name="zoneLength">領域のサイズ</param>
		/// <returns>数値</returns>
		public static int? ZoneToInt32(BinaryReader reader, int zoneLength)
		{
			return ZoneToInt32(reader.ReadBytes(zoneLength));
		}

		/// <summary>
		/// Ｕゾーン値のバイト配列をint型へ変換して取得します。
		/// </summary>
		/// <param name="data">Ｕゾーン値のバイト配列</param>
		/// <returns>数値</returns>
		private static int? ZoneToInt32(byte[] data)
		{
			// Only an all-0x00 area reads as null. A space-filled area written for null by the
			// writers above is not 0x00, so it goes to the converter.
			if (IsEmptyData(data, data.Length)) return null;
			return CobolToCSharp.ZoneToInt32(data, data.Length);
		}
		#endregion

		#region Ｕコンプ変換

		/// <summary>
		/// Ｕコンプをint型へ変換して読み込みます。
		/// </summary>
		/// <param name="reader">読み込み用のインスタンス</param>
		/// <param name="intFigure">整数の桁数</param>
		/// <returns>数値</returns>
		public static int? CompToInt32(BinaryReader reader, int intFigure)
		{
			// The byte count comes from CobolUtil.GetLengthComp(intFigure, true). The empty check
			// in the private overload uses the same call, so both cover the same bytes.
			byte[] bytes = reader.ReadBytes(CobolUtil.GetLengthComp(intFigure, true));
			return CompToInt32(bytes, intFigure);
		}

		/// <summary>
		/// Ｕコンプ値のバイト配列をint型へ変換して取得します。
		/// </summary>
		/// <param name="data">Ｕコンプ値のバイト配列</param>
		/// <param name="intFigure">整数の桁数</param>
		/// <returns>数値</returns>
		private static int? CompToInt32(byte[] data, int intFigure)
		{
			// The check indexes up to the computed length. If the reader returned fewer bytes at
			// the end of the stream, the index goes past the array and throws.
			if (IsEmptyData(data, CobolUtil.GetLengthComp(intFigure, true))) return null;
			return CobolToCSharp.CompToInt32(data, intFigure);
		}

		#endregion

		#region 数値変換

		/// <summary>
		/// decimal?型をＵゾーンへ変換して対象の書き込み用のインスタンスへ書き込みます。
		/// </summary>
		/// <param name="writer">書き込み用のインスタンス</param>
		/// <param name="num">数値</param>
		/// <param name="zoneLength">領域のサイズ</param>
		public static void DecimalToUZone(BinaryWriter writer, decimal? num, int zoneLength)
		{
			// Null gives zoneLength spaces; any other value goes to CSharpToCobol.DecimalToUZone.
			writer.Write(DecimalToUZone(num, zoneLength));
		}

		/// <summary>
		/// decimal?型を後ろに符号を付けたゾーンへ変換して対象の書き込み用のインスタンスへ書き込みます。
		/// </summary>
		/// <param name="writer">書き込み用のインスタンス</param>
		/// <param name="num">数値</param>
		/// <param name="zoneLength">領域のサイズ</param>
		public static void DecimalToAfterSignZone(BinaryWriter writer, decimal? num, int zoneLength)
		{
			byte[] bytes;

			var newData = new byte[zoneLength];

			// Null fills the whole area with spaces and writes no sign byte. The array allocated
			// just above is replaced on this path.
			if (num == null)
			{
				newData = TransferDataUtil.FillByteArray(0x20, zoneLength);
			}
			else
			{
				// The magnitude takes the first zoneLength - 1 bytes and the sign goes in the last
				// byte. For example, -123 with zoneLength 5 writes the converter's 4-byte form of
				// 123 followed by '-'. Zero takes the '+' branch.
				if (num < 0)
				{
					bytes = DecimalToUZone(num * -1, zoneLength - 1);
					bytes.CopyTo(newData, 0);
					newData[zoneLength - 1] = Convert.ToByte('-');
				}
				else
				{
					bytes = DecimalToUZone(num, zoneLength - 1);
					bytes.CopyTo(newData, 0);
					newData[zoneLength - 1] = Convert.ToByte('+');
				}
			}
			writer.Write(newData);
		}

		/// <summary>
		/// decimal?型をＵゾーンへ変換します。
		/// </summary>
		/// <param name="num">数値</param>
		/// <param name="zoneLength">領域のサイズ</param>
		/// <returns>Ｕゾーン配列</returns>
		private static byte[] DecimalToUZone(decimal? num, int zoneLength)
		{
			// Null gives spaces; otherwise the value is passed to the converter with 0 as its
			// third argument.
			if (num == null) return TransferDataUtil.FillByteArray(0x20, zoneLength);
			return CSharpToCobol.DecimalToUZone(num.Value, zoneLength, 0);
		}

		/// <summary>
		/// int?型をＵコンプ型へ変換して対象の書き込み用のインスタンスへ書き込みます。
		/// </summary>
		/// <param name="writer">書き込み用のインスタンス</param>
		/// <param name="num">数値</param>
		/// <param name="figure">Ｕコンプ型の桁数</param>
		public static void Int32ToUComp(BinaryWriter writer, int? num, int figure)
		{
			writer.Write(Int32ToUComp(num, figure));
		}
		/// <summary>
		/// int?型をＵコンプ型へ変換します。
		/// </summary>
		/// <param name="num">数値</param>
		/// <param name="figure">Ｕコンプ型の桁数</param>
		/// <returns>Ｕコンプ配列</returns>
		private static byte[] Int32ToUComp(int? num, int figure)
		{
			// For null, the space count is the byte length CobolUtil.GetLengthComp(figure, false)
			// gives for this digit count, not the digit count itself.
			if (num == null) return TransferDataUtil.FillByteArray(0x20, CobolUtil.GetLengthComp(figure, false));
			return CSharpToCobol.Int32ToUComp(num.Value, figure);
		}

		/// <summary>
		/// int?型をＵパック型へ変換して対象の書き込み用のインスタンスへ書き込みます。
		/// </summary>
		/// <param name="writer">書き込み用のインスタンス</param>
		/// <param name="noRec">数値</param>
		/// <param name="figure">書き込むバイト数</param>
		public static void NoRecInt32ToUPack(BinaryWriter writer, int? noRec, int figure)
		{

			// Null writes nothing at all, so the output is shorter by figure bytes instead of
			// being padded like the other writers.
			if (noRec != null) {
				// The value is always packed at 7 digits, and only its first figure bytes are
				// written. A figure past the packed array's end throws IndexOutOfRangeException.
				byte[] packedNoRec = CSharpToCobol.Int32ToUPack(noRec.Value, 7);

				for (int j = 0; j < figure; j++)
				{
					// Each byte is raised by 34 before writing. Convert.ToByte throws
					// OverflowException if a packed byte plus 34 exceeds 255.
					writer.Write(Convert.ToByte(packedNoRec[j] + 34));
				}
				
			}

		}

		/// <summary>
		/// 送信データを圧縮します。
		/// </summary>
		/// <param name="srcbuffer">圧縮するデータ</param>
		/// <returns>圧縮データ</returns>
		public static byte[] PackSendData(byte[] srcbuffer)
		{
			// Passes the whole buffer to TNetCompress.Pack and returns that result as is.
			return SELROTEC.ACSystem.ACCommon.LegacyUtil.Backbone.MostExpress.SelrotecNet.TNetCompress.Pack(srcbuffer);
		}

		/// <summary>
		/// int?型をコンプ型へ変換して対象の書き込み用のインスタンスへ書き込みます。
		/// </summary>
		/// <param name="writer">書き込み用のインスタンス</param>
		/// <param name="num">数値</param>
		/// <param name="figure">整数の桁数</param>
		public static void Int32ToComp(BinaryWriter writer, int? num, int figure)
		{
			writer.Write(Int32ToComp(num, figure));
		}

		/// <summary>
		/// int?型をコンプ型へ変換します。
		/// </summary>
		/// <param name="num">数値</param>
		/// <param name="figure">コンプ型の桁数</param>
		/// <returns>コンプ配列</returns>
		private static byte[] Int32ToComp(int? num, int figure)
		{
			// Null gives spaces across the byte length GetLengthComp(figure, false) reports;
			// otherwise the converter produces the bytes.
			if (num == null) return TransferDataUtil.FillByteArray(0x20, CobolUtil.GetLengthComp(figure, false));
			return CSharpToCobol.Int32ToComp(num.Value, figure);
		}

		#endregion

		#region 内部処理

		/// <summary>
		/// 空データかどうか検査します。
		/// </summary>
		/// <param name="data">データ</param>
		/// <param name="byteLength">バイト数</param>
		/// <returns>true:空データ,false:空データじゃない</returns>
		private static bool IsEmptyData(byte[] data, int byteLength)
		{
			// Only the first byteLength bytes are checked. A byteLength larger than the array
			// throws.
			for (int i = 0; i < byteLength; i++)
			{
				if (data[i] != 0x00) return false;
			}
			// A zero-length area also counts as empty, so an empty read returns null.
			return true;
		}

		#endregion
		#region 転送データ（半角スペース以外の空白を半角スペースに変換）

		/// <summary>
		/// 半角スペース以外の空白（ノーブレークスペース）を半角スペースに変換します。
		/// </summary>
		/// <param name="str">文字列</param>
		/// <returns>変換後の文字列</returns>
		public static string ConvertNbsp(string str)
		{
			string returnString = string.Empty;
			// Walks the UTF-16 characters one at a time; a null str throws when the loop starts.
			foreach (var ch in str)
			{
				var chBytes = System.Text.Encoding.UTF8.GetBytes(ch.ToString());

				if (chBytes.Length == 2 && chBytes[0] == 0xc2 &&
					chBytes[1] == 0xa0)
				{
					returnString += " ";
				}
				else
				{
					returnString += ch.ToString();
				}
			}
			return returnString;
		}
		#endregion
	}

}
