// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.Windows.Forms.ACMessageDialogButtons の代替。
namespace SELROTEC.ACSystem.ACCommon.Windows.Forms
{
    /// <summary>
    /// メッセージダイアログのボタンの組と、既定のボタンです。
    /// </summary>
    public enum ACMessageDialogButtons
    {
        /// <summary>OK</summary>
        OK,
        /// <summary>OK（別表記）</summary>
        Ok = OK,
        /// <summary>OK とキャンセル</summary>
        OKCancel,
        /// <summary>OK とキャンセル（別表記）</summary>
        OkCancel = OKCancel,
        /// <summary>はいといいえ</summary>
        YesNo,
        /// <summary>再試行とキャンセル</summary>
        RetryCancel,
        /// <summary>既定のボタン: はい</summary>
        Yes,
        /// <summary>既定のボタン: いいえ</summary>
        No,
        /// <summary>既定のボタン: 再試行</summary>
        Retry,
        /// <summary>既定のボタン: キャンセル</summary>
        Cancel,
    }
}
