// スタブ: ベンダー共通ライブラリ SELROTEC.ACLibrary.Windows.Forms.SSMessageBarVerticalAlignment の代替。
namespace SELROTEC.ACLibrary.Windows.Forms
{
    /// <summary>
    /// メッセージバーの文字列の縦位置です。
    /// </summary>
    public enum SSMessageBarVerticalAlignment
    {
        /// <summary>上</summary>
        Top,
        /// <summary>中央</summary>
        Middle,
    }
}
