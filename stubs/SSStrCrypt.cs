// スタブ: ベンダー共通ライブラリ SELROTEC.ACLibrary.Util.SSStrCrypt の代替。
// ベンダーの暗号形式は不明で、受信側もここにはないため、文字列をそのまま返す単純な代替品。
namespace SELROTEC.ACLibrary.Util
{
    /// <summary>
    /// 文字列の暗号化です。
    /// </summary>
    public class SSStrCrypt
    {
        /// <summary>
        /// 文字列を暗号化します（代替品ではそのまま返します）。
        /// </summary>
        /// <param name="text">文字列</param>
        /// <returns>暗号化した文字列</returns>
        public string Encode(string text)
        {
            return text;
        }
    }
}
