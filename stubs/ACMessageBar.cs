// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.Windows.Forms.ACMessageBar の代替（メッセージを表示するラベル）。
using System.Drawing;
using SELROTEC.ACLibrary.Windows.Forms;

namespace SELROTEC.ACSystem.ACCommon.Windows.Forms
{
    /// <summary>
    /// メッセージバーです。
    /// </summary>
    public class ACMessageBar : System.Windows.Forms.Label
    {
        /// <summary>
        /// ドリルダウン時の背景色
        /// </summary>
        public Color DrillDownBackColor { get; set; }

        /// <summary>
        /// アイコンの種類
        /// </summary>
        public SSMessageBarImageType ImageType { get; set; }

        /// <summary>
        /// 文字列の縦位置
        /// </summary>
        public SSMessageBarVerticalAlignment TextVAlign
        {
            get { return this.TextAlign == ContentAlignment.MiddleLeft ? SSMessageBarVerticalAlignment.Middle : SSMessageBarVerticalAlignment.Top; }
            set { this.TextAlign = value == SSMessageBarVerticalAlignment.Middle ? ContentAlignment.MiddleLeft : ContentAlignment.TopLeft; }
        }

        /// <summary>
        /// 折り返して表示するかどうか
        /// </summary>
        public bool WordWrap { get; set; }
    }
}
