using System.Linq;
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// 集計完了 明細テーブルクラス
    /// </summary>
    /// <remarks>
    /// (C)集計
    /// </remarks>
    public class SendPassedBodyTable
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendPassedBodyTable()
        {
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// 月残高
        /// </summary>
        /// <remarks>
        /// (C)PassedData
        /// </remarks>
        public decimal? PassedData { get; set; }

        #endregion

        #region 共通メソッド

        /// <summary>
        /// 可変長byte配列を返します。
        /// </summary>
        /// <returns>バイト配列</returns>
        /// <remarks>
        /// (C)住宅
        /// </remarks>
        public byte[] GetByteArray()
        {

            // Each entry is a single signed zoned amount of width 13. SendPassedBody sizes its
            // filler on that width.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                // A null balance is handed to the helper unchanged.
                TransferDataUtil.DecimalToAfterSignZone(writer, this.PassedData, 13);
                writer.Close();

            return stream.ToArray();
            }
        }
        #endregion
    }
}
