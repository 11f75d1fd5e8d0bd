// スタブ: ベンダー共通ライブラリ SELROTEC.ACLibrary.Windows.Forms.SSMessageBarImageType の代替。
namespace SELROTEC.ACLibrary.Windows.Forms
{
    /// <summary>
    /// メッセージバーのアイコンの種類です。
    /// </summary>
    public enum SSMessageBarImageType
    {
        /// <summary>なし</summary>
        None,
        /// <summary>情報</summary>
        Information,
    }
}
