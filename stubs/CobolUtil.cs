// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.LegacyUtil.Backbone.Cobol.CobolUtil の代替。
namespace SELROTEC.ACSystem.ACCommon.LegacyUtil.Backbone.Cobol
{
    /// <summary>
    /// COBOL 形式の共通処理です。
    /// </summary>
    public static class CobolUtil
    {
        /// <summary>
        /// バイナリ（COMP）項目のバイト数を桁数から取得します。
        /// 1～4桁は2バイト、5～9桁は4バイト、10～18桁は8バイトです。
        /// </summary>
        /// <param name="figure">桁数</param>
        /// <param name="isUnsigned">符号なしかどうか（バイト数には影響しません）</param>
        /// <returns>バイト数</returns>
        public static int GetLengthComp(int figure, bool isUnsigned)
        {
            if (figure <= 4) return 2;
            if (figure <= 9) return 4;
            return 8;
        }
    }
}
