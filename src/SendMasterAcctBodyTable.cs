using System.Linq;
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// マスター送信 勘定科目明細クラス
    /// </summary>
    /// <remarks>
    /// (C)集計
    /// </remarks>
    public class SendMasterAcctBodyTable
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendMasterAcctBodyTable()
        {
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 勘定科目コード：確認用
        /// </summary>
        /// <remarks>
        /// (C)CDAcct
        /// </remarks>
        public string CDAcct { get; set; }
        /// <summary>
        /// ２バイト用文字存在区分
        /// </summary>
        /// <remarks>
        /// (C)1ByteCharCat
        /// </remarks>
        public string Acct2ByteOnly { get; set; }
        /// <summary>
        /// 科目名称存在区分
        /// </summary>
        /// <remarks>
        /// (C)AcctNMCat
        /// </remarks>
        public string AcctNMCat { get; set; }
        /// <summary>
        /// 科目名称
        /// </summary>
        /// <remarks>
        /// (C)NMAcct
        /// </remarks>
        public string NMAcct { get; set; }
        /// <summary>
        /// 帳票区分 科目変更用
        /// </summary>
        /// <remarks>
        /// (C)ChgLedgerCat
        /// </remarks>
        public string ChgLedgerCat { get; set; }
        /// <summary>
        /// 帳票区分 科目登録用
        /// </summary>
        /// <remarks>
        /// (C)LedgerCat
        /// </remarks>
        public string LedgerCat { get; set; }
        /// <summary>
        /// 補助科目出力区分
        /// </summary>
        /// <remarks>
        /// (C)PrtLedger
        /// </remarks>
        public string PrtLedger { get; set; }
        /// <summary>
        /// 減価償却率
        /// </summary>
        /// <remarks>
        /// (C)FixRate
        /// </remarks>
        public int? FixRate { get; set; }
        /// <summary>
        /// 前年度繰越金額
        /// </summary>
        /// <remarks>
        /// (C)AmntLastYear
        /// </remarks>
        public decimal? AmntLastYear { get; set; }
        /// <summary>
        /// 前月残高
        /// </summary>
        /// <remarks>
        /// (C)AmntLastMonth
        /// </remarks>
        public decimal? AmntLastMonth { get; set; }
        /// <summary>
        /// 科目集計区分
        /// </summary>
        /// <remarks>
        /// (C)CatAB
        /// </remarks>
        public string CatAB { get; set; }
        /// <summary>
        /// 科目集計区分出力
        /// </summary>
        /// <remarks>
        /// (C)CatABOutput
        /// </remarks>
        public string CatABOutput { get; set; }
        /// <summary>
        /// 勘定科目名称変更フラグ
        /// </summary>
        /// <remarks>
        /// (C)ChgCDAcctCat
        /// </remarks>
        public bool IsChgAcctNM { get; set; }
        #endregion

        #region 共通メソッド

        /// <summary>
        /// 可変長byte配列を返します。
        /// </summary>
        /// <returns>バイト配列</returns>
        /// <remarks>
        /// (C)集計
        /// </remarks>
        public byte[] GetByteArray()
        {

            // Widths below sum to 64: 4+1+1+24+1+1+1+3+13+13+1+1. Changing any width shifts every
            // later field in the record.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                // Field order is the wire layout, so it must not be reordered.
                TransferDataUtil.StringToSJis(writer, this.CDAcct, 4);
                TransferDataUtil.StringToSJis(writer, this.Acct2ByteOnly, 1);
                TransferDataUtil.StringToSJis(writer, this.AcctNMCat, 1);
                // The name is sent only when the name-change flag is set. Otherwise the slot is
                // still written with null at the same width, so later fields keep their offsets.
                if (IsChgAcctNM)
                {
                    // The name goes through StringToSJis8140 rather than StringToSJis. Keep that
                    // choice when editing name fields.
                    TransferDataUtil.StringToSJis8140(writer, this.NMAcct, 24);
                }
                else
                {
                    TransferDataUtil.StringToSJis(writer, null, 24);
                }
                TransferDataUtil.StringToSJis(writer, this.ChgLedgerCat, 1);
                TransferDataUtil.StringToSJis(writer, this.LedgerCat, 1);
                TransferDataUtil.StringToSJis(writer, this.PrtLedger, 1);
                // FixRate and both amounts are nullable. A null value is passed straight to the
                // helper, which decides how an empty value is written.
                TransferDataUtil.Int32ToUZone(writer, FixRate, 3);
                TransferDataUtil.DecimalToAfterSignZone(writer, AmntLastYear, 13);
                TransferDataUtil.DecimalToAfterSignZone(writer, AmntLastMonth, 13);
                TransferDataUtil.StringToSJis(writer, this.CatAB, 1);
                TransferDataUtil.StringToSJis(writer, this.CatABOutput, 1);
                // Closing the writer also closes the MemoryStream. ToArray still returns the
                // written bytes after the stream is closed.
                writer.Close();

                return stream.ToArray();
            }
        }
        #endregion
    }
}
