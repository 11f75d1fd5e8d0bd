// スタブ: ベンダー共通ライブラリ SELROTEC.ACLibrary.Util.SSMath の代替。呼び出されるメンバーだけを実装する。
using System;

namespace SELROTEC.ACLibrary.Util
{
    /// <summary>
    /// 端数処理です。digits は丸める位を 10 の digits 乗で表します（0 は一の位、-2 は 1/100 の位）。
    /// </summary>
    public static class SSMath
    {
        /// <summary>
        /// 10 の digits 乗の位に四捨五入します。
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="digits">位</param>
        /// <returns>丸めた値</returns>
        public static decimal Round(decimal value, int digits)
        {
            decimal unit = Unit(digits);
            return Math.Round(value / unit, MidpointRounding.AwayFromZero) * unit;
        }

        /// <summary>
        /// 10 の digits 乗の位に切り上げます。
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="digits">位</param>
        /// <returns>切り上げた値</returns>
        public static decimal Ceil(decimal value, int digits)
        {
            decimal unit = Unit(digits);
            return Math.Ceiling(value / unit) * unit;
        }

        /// <summary>
        /// 10 の digits 乗を取得します。
        /// </summary>
        private static decimal Unit(int digits)
        {
            decimal unit = 1m;
            for (int i = 0; i < Math.Abs(digits); i++) unit = digits < 0 ? unit / 10m : unit * 10m;
            return unit;
        }
    }
}
