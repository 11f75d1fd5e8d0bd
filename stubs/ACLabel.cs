// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel の代替（WinForms の Label の薄いサブクラス）。
namespace SELROTEC.ACSystem.ACCommon.Windows.Forms
{
    /// <summary>
    /// 共通のラベルです。
    /// </summary>
    public class ACLabel : System.Windows.Forms.Label
    {
    }
}
