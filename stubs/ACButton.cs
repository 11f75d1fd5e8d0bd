// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.Windows.Forms.ACButton の代替（WinForms の Button の薄いサブクラス）。
namespace SELROTEC.ACSystem.ACCommon.Windows.Forms
{
    /// <summary>
    /// 共通のボタンです。
    /// </summary>
    public class ACButton : System.Windows.Forms.Button
    {
    }
}
