// スタブ: サーバーの MAS 残高データ作成 Web サービスの代替。データは ServerDataStore の XML ファイルにある。
using System;
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client.MasBalanceDataControlWebService
{
    /// <summary>
    /// MAS 残高データ作成の Web サービスです。
    /// </summary>
    public class MasBalanceDataControlWebServiceExtension : IDisposable
    {
        /// <summary>
        /// 伝送の MAS 残高データを削除します。
        /// </summary>
        /// <param name="cntTrans">伝送回数</param>
        /// <param name="seqMenu">メニュー番号</param>
        /// <returns>エラー（成功したときは null）</returns>
        public DBError DeleteMasBalanceDataRecord(int cntTrans, int? seqMenu)
        {
            return ServerDataStore.DeleteTransferRow(transfer => transfer.F_M_MASBALANCEDATA.FindByCNT_TRANS(cntTrans));
        }

        /// <summary>
        /// MAS 残高データの元になるデータを取得します。
        /// </summary>
        /// <param name="ymProc">処理年月</param>
        /// <returns>データセット</returns>
        public MasBalanceDataControlDataSet GetMasBalanceDataControl(int ymProc)
        {
            return ServerDataStore.Load<MasBalanceDataControlDataSet>();
        }

        /// <summary>
        /// 解放します。
        /// </summary>
        public void Dispose()
        {
        }
    }
}
