// スタブ: サーバーの変動損益計算書確認 Web サービスの代替。データは ServerDataStore の XML ファイルにある。
using System;

namespace SELROTEC.ACSystem.Fxn.Client.ConfirmMarginalIncomeWebService
{
    /// <summary>
    /// 変動損益計算書確認の Web サービスです。
    /// </summary>
    public class ConfirmMarginalIncomeWebServiceExtension : IDisposable
    {
        /// <summary>
        /// 初期表示のデータを取得します。
        /// </summary>
        public ConfirmMarginalIncomeDataSet GetMarginalIncomeFirstDispData(int catMenu)
        {
            return ServerDataStore.Load<ConfirmMarginalIncomeDataSet>();
        }

        /// <summary>
        /// 比率構成を取得します。
        /// </summary>
        public ConfirmMarginalIncomeDataSet GetMarginalIncomeRatiostr(decimal seqMiMethGr, int miMeth)
        {
            return ServerDataStore.Load<ConfirmMarginalIncomeDataSet>();
        }

        /// <summary>
        /// 変動損益計算書を取得します。
        /// </summary>
        public ConfirmMarginalIncomeDataSet GetMarginalIncome(int catMenu, int miMeth, int catTerm, int ymBoy, int ymProc, int isDep, int catDep, string cdDep, decimal seqRatioStrGr, string cdMi)
        {
            return ServerDataStore.Load<ConfirmMarginalIncomeDataSet>();
        }

        /// <summary>
        /// 解放します。
        /// </summary>
        public void Dispose()
        {
        }
    }
}
