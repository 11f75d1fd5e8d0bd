// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.LegacyUtil.Backbone.Cobol.CSharpToCobol の代替。
// 呼び出し元（TransferDataUtil）が使うメンバーだけを実装する。
using System;
using System.Text;

namespace SELROTEC.ACSystem.ACCommon.LegacyUtil.Backbone.Cobol
{
    /// <summary>
    /// C# の値を COBOL 形式のバイト配列へ変換します。
    /// </summary>
    public static class CSharpToCobol
    {
        /// <summary>
        /// シフトＪＩＳ（コードページ 932）のエンコーディング
        /// </summary>
        internal static readonly Encoding ShiftJis = Encoding.GetEncoding(932);

        /// <summary>
        /// 文字列をシフトＪＩＳへ変換し、指定バイト数に切り詰めるか半角スペースで埋めます。
        /// 2バイト文字の途中では切りません。
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="length">バイト数</param>
        /// <returns>シフトＪＩＳバイト配列</returns>
        public static byte[] StringToSJis(string str, int length)
        {
            byte[] result = new byte[length];
            for (int i = 0; i < length; i++) result[i] = 0x20;
            int pos = 0;
            foreach (char ch in str ?? string.Empty)
            {
                byte[] bytes = ShiftJis.GetBytes(ch.ToString());
                if (pos + bytes.Length > length) break;
                bytes.CopyTo(result, pos);
                pos += bytes.Length;
            }
            return result;
        }

        /// <summary>
        /// int 型を符号なしゾーン（ASCII 数字、左ゼロ埋め）へ変換します。
        /// </summary>
        /// <param name="num">数値</param>
        /// <param name="length">バイト数</param>
        /// <returns>ゾーン配列</returns>
        public static byte[] Int32ToUZone(int num, int length)
        {
            return DecimalToUZone(num, length, 0);
        }

        /// <summary>
        /// decimal 型を符号なしゾーンへ変換します。桁あふれは上位桁を切り捨てます。
        /// </summary>
        /// <param name="num">数値</param>
        /// <param name="length">バイト数</param>
        /// <param name="decimals">小数部の桁数</param>
        /// <returns>ゾーン配列</returns>
        public static byte[] DecimalToUZone(decimal num, int length, int decimals)
        {
            string digits = Digits(num, decimals).PadLeft(length, '0');
            return Encoding.ASCII.GetBytes(digits.Substring(digits.Length - length));
        }

        /// <summary>
        /// int 型を符号なしバイナリ（ビッグエンディアン）へ変換します。
        /// </summary>
        /// <param name="num">数値</param>
        /// <param name="figure">桁数</param>
        /// <returns>バイナリ配列</returns>
        public static byte[] Int32ToUComp(int num, int figure)
        {
            return Int32ToComp(Math.Abs(num), figure);
        }

        /// <summary>
        /// int 型を符号付きバイナリ（ビッグエンディアン、２の補数）へ変換します。
        /// </summary>
        /// <param name="num">数値</param>
        /// <param name="figure">桁数</param>
        /// <returns>バイナリ配列</returns>
        public static byte[] Int32ToComp(int num, int figure)
        {
            int length = CobolUtil.GetLengthComp(figure, false);
            byte[] result = new byte[length];
            long value = num;
            for (int i = length - 1; i >= 0; i--)
            {
                result[i] = (byte)(value & 0xFF);
                value >>= 8;
            }
            return result;
        }

        /// <summary>
        /// int 型を符号なしパック10進（最後のニブルが符号 F）へ変換します。
        /// </summary>
        /// <param name="num">数値</param>
        /// <param name="figure">桁数</param>
        /// <returns>パック配列</returns>
        public static byte[] Int32ToUPack(int num, int figure)
        {
            int length = figure / 2 + 1;
            string nibbles = Digits(num, 0).PadLeft(length * 2 - 1, '0');
            nibbles = nibbles.Substring(nibbles.Length - (length * 2 - 1)) + "F";
            byte[] result = new byte[length];
            for (int i = 0; i < length; i++)
            {
                result[i] = Convert.ToByte(nibbles.Substring(i * 2, 2), 16);
            }
            return result;
        }

        /// <summary>
        /// 数値の絶対値を小数部の桁数だけ桁上げした数字列を取得します。
        /// </summary>
        private static string Digits(decimal num, int decimals)
        {
            for (int i = 0; i < decimals; i++) num *= 10;
            return decimal.Truncate(Math.Abs(num)).ToString("0");
        }
    }
}
