// スタブ: サーバーの伝送データ選択 Web サービスの代替。データは ServerDataStore の XML ファイルにある。
using System;
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client.SelectTransferDataWebService
{
    /// <summary>
    /// 伝送データ選択の Web サービスです。
    /// </summary>
    public class SelectTransferDataWebServiceExtension : IDisposable
    {
        /// <summary>
        /// 他の処理で削除されたときのエラーコード
        /// </summary>
        private const int ERRORCODE_NOTFOUND = 1001;

        /// <summary>
        /// 伝送の記録を取得します（伝送ごとの表はその伝送の行だけ）。
        /// </summary>
        /// <param name="cntTrans">伝送回数</param>
        /// <returns>データセット</returns>
        public SelectTransferDataDataSet GetSelectTransferData(int cntTrans)
        {
            SelectTransferDataDataSet dataSet = ServerDataStore.Load<SelectTransferDataDataSet>();
            foreach (SelectTransferDataDataSet.H_M_TRANSDATARow row in dataSet.H_M_TRANSDATA.Select("CNT_TRANS <> " + cntTrans)) row.Delete();
            foreach (SelectTransferDataDataSet.F_M_MASBALANCEDATARow row in dataSet.F_M_MASBALANCEDATA.Select("CNT_TRANS <> " + cntTrans)) row.Delete();
            dataSet.AcceptChanges();
            return dataSet;
        }

        /// <summary>
        /// 変更を保存します。
        /// </summary>
        /// <param name="changes">変更した行</param>
        /// <param name="seqMenu">メニュー番号</param>
        /// <returns>エラー（成功したときは null）</returns>
        public DBError PutSelectTransferData(SelectTransferDataDataSet changes, int? seqMenu)
        {
            try
            {
                SelectTransferDataDataSet dataSet = ServerDataStore.Load<SelectTransferDataDataSet>();
                foreach (System.Data.DataTable table in changes.Tables)
                {
                    System.Data.DataTable target = dataSet.Tables[table.TableName];
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        // 主キーのある表は同じキーの行、主キーのない１行の表はその行を更新する。
                        System.Data.DataRow targetRow = target.PrimaryKey.Length > 0
                            ? target.Rows.Find(Array.ConvertAll(target.PrimaryKey, column => row[column.ColumnName]))
                            : (target.Rows.Count > 0 ? target.Rows[0] : null);
                        if (targetRow == null) return new DBError(ERRORCODE_NOTFOUND, "対象の伝送データは削除されています。");
                        targetRow.ItemArray = row.ItemArray;
                    }
                }
                ServerDataStore.Save(dataSet);
                return null;
            }
            catch (Exception ex)
            {
                return new DBError(ex.HResult, ex.Message);
            }
        }

        /// <summary>
        /// 解放します。
        /// </summary>
        public void Dispose()
        {
        }
    }
}
