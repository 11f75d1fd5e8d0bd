// スタブ: サーバーの伝送データ作成 Web サービスの代替。データは ServerDataStore の XML ファイルにある。
using System;
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client.TransferDataControlWebService
{
    /// <summary>
    /// 伝送データ作成の Web サービスです。
    /// </summary>
    public class TransferDataControlWebServiceExtension : IDisposable
    {
        /// <summary>
        /// 伝送の記録を削除します。
        /// </summary>
        /// <param name="cntTrans">伝送回数</param>
        /// <param name="seqMenu">メニュー番号</param>
        /// <returns>エラー（成功したときは null）</returns>
        public DBError DeleteTransferDataRecord(int cntTrans, int? seqMenu)
        {
            return ServerDataStore.DeleteTransferRow(transfer => transfer.H_M_TRANSDATA.FindByCNT_TRANS(cntTrans));
        }

        /// <summary>
        /// 解放します。
        /// </summary>
        public void Dispose()
        {
        }
    }
}
