// スタブ: ベンダー共通ライブラリ SELROTEC.ACLibrary.Text.SSStringUtils の代替。
// 呼び出し元が使うメンバーだけを実装する。
using SELROTEC.ACSystem.ACCommon.LegacyUtil.Backbone.Cobol;

namespace SELROTEC.ACLibrary.Text
{
    /// <summary>
    /// シフトＪＩＳのバイト数で扱う文字列ユーティリティです。
    /// </summary>
    public static class SSStringUtils
    {
        /// <summary>
        /// 文字列のシフトＪＩＳでのバイト数を取得します。
        /// </summary>
        /// <param name="s">文字列</param>
        /// <returns>バイト数</returns>
        public static int GetStringBytes(string s)
        {
            return CSharpToCobol.ShiftJis.GetByteCount(s ?? string.Empty);
        }

        /// <summary>
        /// シフトＪＩＳのバイト位置とバイト数で部分文字列を取得します。
        /// 2バイト文字の途中にかかる文字は含めません。範囲が文字列を超える分は無視します。
        /// </summary>
        /// <param name="s">文字列</param>
        /// <param name="start">開始バイト位置</param>
        /// <param name="length">バイト数</param>
        /// <returns>部分文字列</returns>
        public static string SubString(this string s, int start, int length)
        {
            var builder = new System.Text.StringBuilder();
            int pos = 0;
            foreach (char ch in s ?? string.Empty)
            {
                int size = GetStringBytes(ch.ToString());
                if (pos >= start && pos + size <= start + length) builder.Append(ch);
                pos += size;
            }
            return builder.ToString();
        }
    }
}
