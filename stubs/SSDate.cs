// スタブ: ベンダー共通ライブラリ SELROTEC.ACLibrary.Util.SSDate の代替。呼び出されるメンバーだけを実装する。
using System;
using System.Globalization;

namespace SELROTEC.ACLibrary.Util
{
    /// <summary>
    /// 日付です。
    /// </summary>
    public class SSDate
    {
        /// <summary>
        /// 日付
        /// </summary>
        private readonly DateTime _date;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="yyyymmdd">年月日（yyyyMMdd）</param>
        public SSDate(int yyyymmdd)
        {
            this._date = new DateTime(yyyymmdd / 10000, yyyymmdd / 100 % 100, yyyymmdd % 100);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ymd">年月日（yyyyMMdd）</param>
        public SSDate(string ymd) : this(int.Parse(ymd))
        {
        }

        /// <summary>年</summary>
        public int Year { get { return this._date.Year; } }

        /// <summary>月</summary>
        public int Month { get { return this._date.Month; } }

        /// <summary>日</summary>
        public int Day { get { return this._date.Day; } }

        /// <summary>
        /// 和暦の文字列を取得します。代替品は呼び出し元が使う形式 9（元号と年月、例: 令和6年3月）だけを返します。
        /// </summary>
        /// <param name="format">形式</param>
        /// <param name="flag">形式の付加指定（代替品では使いません）</param>
        /// <returns>和暦の文字列</returns>
        public string FormatWareki(int format, bool flag)
        {
            CultureInfo culture = new CultureInfo("ja-JP");
            culture.DateTimeFormat.Calendar = new JapaneseCalendar();
            return this._date.ToString("ggy年M月", culture);
        }
    }
}
