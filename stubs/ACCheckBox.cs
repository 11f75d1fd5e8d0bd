// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.Windows.Forms.ACCheckBox の代替（WinForms の CheckBox の薄いサブクラス）。
namespace SELROTEC.ACSystem.ACCommon.Windows.Forms
{
    /// <summary>
    /// 共通のチェックボックスです。
    /// </summary>
    public class ACCheckBox : System.Windows.Forms.CheckBox
    {
    }
}
