// スタブ: サーバーの要約貸借対照表確認 Web サービスの代替。データは ServerDataStore の XML ファイルにある。
using System;

namespace SELROTEC.ACSystem.Fxn.Client.ConfirmSummarizedBalanceSheetWebService
{
    /// <summary>
    /// 要約貸借対照表確認の Web サービスです。
    /// </summary>
    public class ConfirmSummarizedBalanceSheetWebServiceExtension : IDisposable
    {
        /// <summary>
        /// 要約貸借対照表を取得します。
        /// </summary>
        public ConfirmSummarizedBalanceSheetDataSet GetConfirmSummarizedBalanceSheetSbs(int ymProc, int sabMeth)
        {
            return ServerDataStore.Load<ConfirmSummarizedBalanceSheetDataSet>();
        }

        /// <summary>
        /// 経営分析値を取得します。
        /// </summary>
        public ConfirmSummarizedBalanceSheetDataSet GetConfirmSummarizedBalanceSheetBizAnalysisForOms(int ymProc)
        {
            return ServerDataStore.Load<ConfirmSummarizedBalanceSheetDataSet>();
        }

        /// <summary>
        /// 解放します。
        /// </summary>
        public void Dispose()
        {
        }
    }
}
