using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// マスター送信 憑伝摘要ファイルクラス
    /// </summary>
    /// <remarks>
    /// (H)憑伝摘要ファイルレイアウト
    /// </remarks>
    public class SendMasterTptnRes
    {
        #region 定数

        /// <summary>
        /// 登録する憑伝摘要の件数
        /// </summary>
        public static readonly int TableCount = 6;

        #endregion
        
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendMasterTptnRes()
        {
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// （H)ID憑伝ファイルヘッダ
        /// </summary>
        /// <remarks>
        /// (H)IdTptnResHead
        /// </remarks>
        public string IdTptnResHead { get; set; }
        /// <summary>
        /// （H)ＣＤ　参照区分
        /// </summary>
        /// <remarks>
        /// (H)CDRmdMaster
        /// </remarks>
        public string CDRmdMaster { get; set; }
        /// <summary>
        /// （H)レコード件数
        /// </summary>
        /// <remarks>
        /// (H)NoRec
        /// </remarks>
        public int? NoRec { get; set; }
        /// <summary>
        /// （H)バージョン番号（版）
        /// </summary>
        /// <remarks>
        /// (H)VerHeadEdition
        /// </remarks>
        public string VerHeadEdition { get; set; }
        /// <summary>
        /// （H)バージョン番号（端末）
        /// </summary>
        /// <remarks>
        /// (H)VerHeadTerminal
        /// </remarks>
        public string VerHeadTerminal { get; set; }
        /// <summary>
        /// (H)TKCシステムＤＢ形式
        /// </summary>
        public string CdtkcSysdbType { get; set; }
        /// <summary>
        /// ２　登録を希望する項目
        /// </summary>
        /// <remarks>
        /// (H)CntItem
        /// </remarks>
        public int? CntItem { get; set; }
        /// <summary>
        /// 憑伝摘要テーブル
        /// </summary>
        /// <remarks>
        /// (H)憑伝摘要テーブル
        /// </remarks>
        public List<SendMasterTptnResTable> TptnResTable { get; set; }            
        /// <summary>
        /// ３　足代
        /// </summary>
        /// <remarks>
        /// (H)Filler
        /// </remarks>
        public string Filler { get; set; }
        /// <summary>
        /// ４　行編集コード＊
        /// </summary>
        /// <remarks>
        /// (H)CDLayout
        /// </remarks>
        public string CDLayout { get; set; }
        /// <summary>
        /// ５　セパレータ＊
        /// </summary>
        /// <remarks>
        /// (H)Separator
        /// </remarks>
        public string Separator { get; set; }

        #endregion

        #region 共通メソッド

        /// <summary>
        /// 可変長byte配列を返します。
        /// </summary>
        /// <returns>バイト配列</returns>
        /// <remarks>
        /// (C)財務
        /// </remarks>
        public byte[] GetByteArray()
        {

            // Header widths are 4+2+3+1+1+3+1 = 15. Each table entry is 33, and six entries
            // (TableCount) give 198. The trailer is 41+1+1. The total is 256 only when exactly
            // TableCount entries are present.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                TransferDataUtil.StringToSJis(writer, this.IdTptnResHead, 4);
                TransferDataUtil.StringToSJis(writer, this.CDRmdMaster, 2);
                // The record count goes through NoRecInt32ToUPack, unlike the other numeric
                // fields, which use zoned encoding.
                TransferDataUtil.NoRecInt32ToUPack(writer, this.NoRec, 3);
                TransferDataUtil.StringToSJis(writer, this.VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, this.VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3);
                // The item count has width 1, so values above 9 do not fit this field.
                TransferDataUtil.Int32ToUZone(writer, CntItem, 1); //CL*1
                // The loop writes every entry in TptnResTable, not TableCount entries. The list
                // must already hold exactly TableCount entries for the record to keep its fixed
                // length. A null list throws here.
                for (int i = 0; i < this.TptnResTable.Count; i++)
                {
                    // Each entry serializes itself to its own 33-width block, which is appended in
                    // list order.
                    writer.Write(this.TptnResTable[i].GetByteArray());
                }
                TransferDataUtil.StringToSJis(writer, this.Filler, 41);
                TransferDataUtil.StringToSJis(writer, this.CDLayout, 1);
                TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                writer.Close();

                return stream.ToArray();
            }
        }
        #endregion
    }
    /// <summary>
    /// マスター送信 憑伝摘要ファイルクラス
    /// </summary>
    /// <remarks>
    /// (H)憑伝摘要ファイルレイアウト
    /// </remarks>
    public class SendMasterTptnResTable
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendMasterTptnResTable()
        {
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// (H)憑伝区分
        /// </summary>
        public string TPtn { get; set; }
        /// <summary>
        /// (H)摘要の場合の補助区分
        /// </summary>
        public string TBptn { get; set; }
        /// <summary>
        /// (H)消費税額削減注記あり
        /// </summary>
        public string IsReduceCmtxRate { get; set; }
        /// <summary>
        /// (H)消費税率
        /// </summary>
        public int? CmtxRate { get; set; }
        /// <summary>
        /// (H)金額【税抜】
        /// </summary>
        public decimal? AmountNet { get; set; }
        /// <summary>
        /// (H)金額【税込】
        /// </summary>
        public decimal? AmountGross { get; set; }
        #endregion

        #region 共通メソッド

        /// <summary>
        /// 可変長byte配列を返します。
        /// </summary>
        /// <returns>バイト配列</returns>
        /// <remarks>
        /// (C)財務
        /// </remarks>
        public byte[] GetByteArray()
        {
            // Widths are 2+1+1+3+13+13 = 33 per entry. The parent record relies on this size, so
            // change both together.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                TransferDataUtil.StringToSJis(writer, this.TPtn, 2);
                TransferDataUtil.StringToSJis(writer, this.TBptn, 1);
                TransferDataUtil.StringToSJis(writer, this.IsReduceCmtxRate, 1);
                TransferDataUtil.Int32ToUZone(writer, this.CmtxRate, 3);
                // The net and gross amounts are written independently. Nothing here checks that
                // they are consistent with CmtxRate.
                TransferDataUtil.DecimalToAfterSignZone(writer, AmountNet, 13);
                TransferDataUtil.DecimalToAfterSignZone(writer, AmountGross, 13);
                writer.Close();

                return stream.ToArray();
            }
        }
        #endregion
    }
}
