// スタブ: サーバーのマスター登録データ作成 Web サービスの代替。データは ServerDataStore の XML ファイルにある。
using System;
using SELROTEC.ACSystem.Fxn.Client.SelectTransferDataWebService;

namespace SELROTEC.ACSystem.Fxn.Client.MasterDataControlWebService
{
    /// <summary>
    /// マスター登録データ作成の Web サービスです。
    /// </summary>
    public class MasterDataControlWebServiceExtension : IDisposable
    {
        /// <summary>
        /// 作成したマスター登録データ（ZIP）を伝送の記録として保存し、伝送の通算回数を進めます。
        /// </summary>
        /// <param name="cntTrans">伝送回数</param>
        /// <param name="zip">マスター登録データの ZIP</param>
        /// <param name="seqMenu">メニュー番号</param>
        public void PutMasterDataControl(int cntTrans, byte[] zip, int? seqMenu)
        {
            MasterDataControlDataSet master = ServerDataStore.Load<MasterDataControlDataSet>();
            SelectTransferDataDataSet transfer = ServerDataStore.Load<SelectTransferDataDataSet>();
            SelectTransferDataDataSet.H_M_TRANSDATARow row = (SelectTransferDataDataSet.H_M_TRANSDATARow)transfer.H_M_TRANSDATA.NewRow();
            row.CNT_TRANS = cntTrans;
            row.CD_AO = master.H_UF_NETMST[0].CD_AO;
            row.CD_CPNY = master.H_UF_NETMST[0].CD_CPNY;
            row.NM_CPNY = master.H_UF_NETMST[0].NM_CPNY;
            row.BLOB_SAVETRANS = zip;
            transfer.H_M_TRANSDATA.Rows.Add(row);
            master.H_C_TRANS[0].CNT_TOTALTRANS = cntTrans;
            ServerDataStore.Save(transfer);
            ServerDataStore.Save(master);
        }

        /// <summary>
        /// 伝送の記録を削除します。
        /// </summary>
        /// <param name="cntTrans">伝送回数</param>
        /// <param name="seqMenu">メニュー番号</param>
        public void DeleteMasterDataRecord(int cntTrans, int? seqMenu)
        {
            ServerDataStore.DeleteTransferRow(transfer => transfer.H_M_TRANSDATA.FindByCNT_TRANS(cntTrans));
        }

        /// <summary>
        /// 伝送の記録があるかどうかを取得します。
        /// </summary>
        /// <param name="cntTrans">伝送回数</param>
        /// <returns>あれば true</returns>
        public bool ExistsTransdata(int cntTrans)
        {
            return ServerDataStore.Load<SelectTransferDataDataSet>().H_M_TRANSDATA.FindByCNT_TRANS(cntTrans) != null;
        }

        /// <summary>
        /// 変換情報を元に戻します。代替品はこのコードが見ないサーバーの表を扱うため、何も変えません。
        /// </summary>
        /// <param name="seqMenu">メニュー番号</param>
        public void RecoveryCnvAc(int? seqMenu)
        {
        }

        /// <summary>
        /// 会社の従業員数を登録します。代替品はこのコードが見ないサーバーの表を扱うため、何も変えません。
        /// </summary>
        /// <param name="seqMenu">メニュー番号</param>
        public void PutEmployeeCpny(int? seqMenu)
        {
        }

        /// <summary>
        /// マスター登録データの元になるマスターを取得します。
        /// </summary>
        /// <returns>データセット</returns>
        public MasterDataControlDataSet GetMasterDataControl()
        {
            return ServerDataStore.Load<MasterDataControlDataSet>();
        }

        /// <summary>
        /// サーバーの処理日（今日、yyyyMMdd）を取得します。
        /// </summary>
        /// <returns>処理日</returns>
        public decimal GetMasterDataControlYmd()
        {
            return decimal.Parse(DateTime.Today.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// 解放します。
        /// </summary>
        public void Dispose()
        {
        }
    }
}
