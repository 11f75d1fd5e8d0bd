// スタブ: 伝送データを扱うサーバー（Web サービスとデータベース）の代替。
// サーバーのデータを、型指定されたデータセットごとに１つの XML ファイルとして設定 ServerDataFolder のフォルダに置く。
using System;
using System.Data;
using System.IO;
using SELROTEC.ACSystem.Fxn.Client.SelectTransferDataWebService;
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// サーバーのデータの保存先です。
    /// </summary>
    internal static class ServerDataStore
    {
        /// <summary>
        /// データセットをサーバーのデータから読み込みます。
        /// </summary>
        /// <typeparam name="T">データセットの型</typeparam>
        /// <returns>データセット</returns>
        internal static T Load<T>() where T : DataSet, new()
        {
            T dataSet = new T();
            string path = GetPath(typeof(T));
            if (File.Exists(path)) dataSet.ReadXml(path, XmlReadMode.IgnoreSchema);
            dataSet.AcceptChanges();
            return dataSet;
        }

        /// <summary>
        /// データセットをサーバーのデータに書き込みます。
        /// </summary>
        /// <param name="dataSet">データセット</param>
        internal static void Save(DataSet dataSet)
        {
            dataSet.AcceptChanges();
            string path = GetPath(dataSet.GetType());
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            dataSet.WriteXml(path);
        }

        /// <summary>
        /// 伝送の記録から行を削除して保存します（行がなければ何もしません）。
        /// </summary>
        /// <param name="find">削除する行を探す処理</param>
        /// <returns>エラー（成功したときは null）</returns>
        internal static DBError DeleteTransferRow(Func<SelectTransferDataDataSet, DataRow> find)
        {
            try
            {
                SelectTransferDataDataSet transfer = Load<SelectTransferDataDataSet>();
                DataRow row = find(transfer);
                if (row == null) return null;
                row.Delete();
                Save(transfer);
                return null;
            }
            catch (Exception ex)
            {
                return new DBError(ex.HResult, ex.Message);
            }
        }

        /// <summary>
        /// データセットの型の XML ファイルのパスを取得します。
        /// </summary>
        private static string GetPath(Type type)
        {
            string folder = ClientApplicationInfo.GetSetting("ServerDataFolder", "ServerData");
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder, type.Name + ".xml");
        }
    }
}
