// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.Windows.Forms.ACPanel の代替（WinForms の Panel の薄いサブクラス）。
namespace SELROTEC.ACSystem.ACCommon.Windows.Forms
{
    /// <summary>
    /// 共通のパネルです。
    /// </summary>
    public class ACPanel : System.Windows.Forms.Panel
    {
    }
}
