// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.LegacyUtil.Backbone.Cobol.CobolToCSharp の代替。
// 呼び出し元（TransferDataUtil）が使うメンバーだけを実装する。
namespace SELROTEC.ACSystem.ACCommon.LegacyUtil.Backbone.Cobol
{
    /// <summary>
    /// COBOL 形式のバイト配列を C# の値へ変換します。
    /// </summary>
    public static class CobolToCSharp
    {
        /// <summary>
        /// シフトＪＩＳのバイト配列を文字列へ変換します。
        /// </summary>
        /// <param name="data">バイト配列</param>
        /// <returns>文字列</returns>
        public static string NCharToString(byte[] data)
        {
            return CSharpToCobol.ShiftJis.GetString(data);
        }

        /// <summary>
        /// 符号なしゾーンを int 型へ変換します（各バイトの下位ニブルが数字）。
        /// </summary>
        /// <param name="data">ゾーン配列</param>
        /// <param name="length">バイト数</param>
        /// <returns>数値</returns>
        public static int ZoneToInt32(byte[] data, int length)
        {
            int value = 0;
            for (int i = 0; i < length; i++) value = value * 10 + (data[i] & 0x0F);
            return value;
        }

        /// <summary>
        /// バイナリ（ビッグエンディアン）を int 型へ変換します。
        /// </summary>
        /// <param name="data">バイナリ配列</param>
        /// <param name="figure">桁数</param>
        /// <returns>数値</returns>
        public static int CompToInt32(byte[] data, int figure)
        {
            long value = 0;
            for (int i = 0; i < CobolUtil.GetLengthComp(figure, true); i++) value = (value << 8) | data[i];
            return (int)value;
        }
    }
}
