// スタブ: サーバーの MAS 残高データ作成 Web サービスの代替。データは ServerDataStore の XML ファイルにある。
using System;
using SELROTEC.ACSystem.Fxn.Client.SelectTransferDataWebService;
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
            try
            {
                SelectTransferDataDataSet transfer = ServerDataStore.Load<SelectTransferDataDataSet>();
                SelectTransferDataDataSet.F_M_MASBALANCEDATARow row = transfer.F_M_MASBALANCEDATA.FindByCNT_TRANS(cntTrans);
                if (row == null) return null;
                row.Delete();
                ServerDataStore.Save(transfer);
                return null;
            }
            catch (Exception ex)
            {
                return new DBError(ex.HResult, ex.Message);
            }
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
