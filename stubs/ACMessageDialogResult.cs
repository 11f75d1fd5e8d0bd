// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.Windows.Forms.ACMessageDialogResult の代替。
namespace SELROTEC.ACSystem.ACCommon.Windows.Forms
{
    /// <summary>
    /// メッセージダイアログの結果です。
    /// </summary>
    public enum ACMessageDialogResult
    {
        /// <summary>なし</summary>
        None,
        /// <summary>OK</summary>
        OK,
        /// <summary>OK（別表記）</summary>
        Ok = OK,
        /// <summary>キャンセル</summary>
        Cancel,
        /// <summary>はい</summary>
        Yes,
        /// <summary>いいえ</summary>
        No,
        /// <summary>再試行</summary>
        Retry,
        /// <summary>再試行とキャンセルの１番目のボタン（再試行）</summary>
        Button1 = Retry,
        /// <summary>はいといいえの２番目のボタン（いいえ）</summary>
        Button2 = No,
    }
}
