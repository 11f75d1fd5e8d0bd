// スタブ: クライアントがサーバーから取得してキャッシュするマスターの代替。データは ServerDataStore の XML ファイルにある。
namespace SELROTEC.ACSystem.Fxn.Client.ClientCacheMasterWebService
{
    /// <summary>
    /// キャッシュするマスターの種類です。
    /// </summary>
    public enum ClientCacheMasterKind
    {
        /// <summary>データ作成用のマスター</summary>
        MasterGetDataControlCache,
    }

    /// <summary>
    /// クライアントのキャッシュマスターです。
    /// </summary>
    public static class ClientCacheMaster
    {
        /// <summary>
        /// マスターを取得します。
        /// </summary>
        /// <param name="kind">マスターの種類</param>
        /// <returns>データセット</returns>
        public static ClientCacheMasterDataSet GetMaster(ClientCacheMasterKind kind)
        {
            return ServerDataStore.Load<ClientCacheMasterDataSet>();
        }
    }
}
