// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.LegacyUtil.Backbone.MostExpress.SelrotecNet.TNetCompress の代替。
// ベンダーの圧縮形式は不明で、受信側もここにはないため、入力をそのまま返す単純な代替品。
namespace SELROTEC.ACSystem.ACCommon.LegacyUtil.Backbone.MostExpress.SelrotecNet
{
    /// <summary>
    /// 送信データの圧縮です。
    /// </summary>
    public static class TNetCompress
    {
        /// <summary>
        /// データを圧縮します（代替品では入力をそのまま返します）。
        /// </summary>
        /// <param name="srcbuffer">圧縮するデータ</param>
        /// <returns>圧縮データ</returns>
        public static byte[] Pack(byte[] srcbuffer)
        {
            return srcbuffer;
        }
    }
}
