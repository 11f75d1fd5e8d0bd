using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// 補助科目受渡 明細クラス
    /// </summary>
    /// <remarks>
    /// (補)補助科目ファイルレイアウト
    /// </remarks>
    public class SendMasterLedgerBody
    {

        #region 定数

        /// <summary>
        /// 登録する補助科目件数
        /// </summary>
        public static readonly int TableCount = 3;

        #endregion
        
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendMasterLedgerBody()
        {
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// （1）送信ＩＤ
        /// </summary>
        /// <remarks>
        /// (36)IdLedgerBody
        /// </remarks>
        public string IdLedgerBody { get; set; }
        /// <summary>
        /// （2）ＣＤ　参照区分
        /// </summary>
        /// <remarks>
        /// (77)CDRmdMaster
        /// </remarks>
        public string CDRmdMaster { get; set; }
        /// <summary>
        /// （3）レコード件数
        /// </summary>
        /// <remarks>
        /// (78)NoRec
        /// </remarks>
        public int? NoRec { get; set; }
        /// <summary>
        /// （4）バージョン番号（版）
        /// </summary>
        /// <remarks>
        /// (79)VerHeadEdition
        /// </remarks>
        public string VerHeadEdition { get; set; }
        /// <summary>
        /// （5）バージョン番号（端末）
        /// </summary>
        /// <remarks>
        /// (80)VerHeadTerminal
        /// </remarks>
        public string VerHeadTerminal { get; set; }
        /// <summary>
        /// (6)TKCシステムＤＢ形式
        /// </summary>
        /// <remarks>
        /// (81)CdtkcSysdbType
        /// </remarks>
        public string CdtkcSysdbType { get; set; }
        /// <summary>
        /// (8)データ件数
        /// </summary>
        /// <remarks>
        /// (83)CntItem
        /// </remarks>
        public int? CntItem { get; set; }
        /// <summary>
        /// 受渡データ
        /// </summary>
        /// <remarks>
        /// (84)LedgerTable
        /// </remarks>
        public List<SendMasterLedgerBodyTable> LedgerTable { get; set; }
        /// <summary>
        /// (44)予備
        /// </summary>
        /// <remarks>
        /// (124)Filler
        /// </remarks>
        public string Filler { get; set; }
        /// <summary>
        /// (45)セパレータ
        /// </summary>
        /// <remarks>
        /// (125)Separator
        /// </remarks>
        public string Separator { get; set; }
        #endregion

        #region 共通メソッド

        /// <summary>
        /// 可変長byte配列を返します。
        /// </summary>
        /// <returns>バイト配列</returns>
        /// <remarks>
        /// (C)補助科目[新]
        /// </remarks>
        public byte[] GetByteArray()
        {

            // The header is 14+1 = 15, three entries (TableCount) of 59 make 177, and the filler
            // and separator add 63+1. The total is 256 only with exactly three entries.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                TransferDataUtil.StringToSJis(writer, this.IdLedgerBody, 4);
                TransferDataUtil.StringToSJis(writer, this.CDRmdMaster, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, this.NoRec, 3);
                TransferDataUtil.StringToSJis(writer, this.VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, this.VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3);
                // The item count has width 1, which caps it at a single digit.
                TransferDataUtil.Int32ToUZone(writer, this.CntItem, 1); 
                // The loop writes LedgerTable.Count entries. The list must hold exactly TableCount
                // entries to keep the record length, and a null list throws.
                for (int i = 0; i < this.LedgerTable.Count; i++)
                {
                    writer.Write(this.LedgerTable[i].GetByteArray());
                }
                TransferDataUtil.StringToSJis(writer, this.Filler, 63);
                TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                writer.Close();

                return stream.ToArray();
            }
        }
        #endregion
    }
    /// <summary>
    /// 補助科目受渡 明細テーブルクラス
    /// </summary>
    /// <remarks>
    /// (補)補助科目ファイルレイアウト
    /// </remarks>
    public class SendMasterLedgerBodyTable
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendMasterLedgerBodyTable()
        {
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// (10)勘定科目コード
        /// </summary>
        /// <remarks>
        /// (92)CdAcct
        /// </remarks>
        public string CDAcct { get; set; }
        /// <summary>
        /// (11)補助科目コード
        /// </summary>
        /// <remarks>
        /// (93)CdAuxAcct
        /// </remarks>
        public string CDAuxAcct { get; set; }
        /// <summary>
        /// (12)得意先コード
        /// </summary>
        /// <remarks>
        /// (94)CdCstm
        /// </remarks>
        public int? CDCstm { get; set; }
        /// <summary>
        /// (13)補助科目帳票区分
        /// </summary>
        /// <remarks>
        /// (95)LedgerCat
        /// </remarks>
        public string LedgerCat { get; set; }
        /// <summary>
        /// (14)補助科目出力区分
        /// </summary>
        /// <remarks>
        /// (96)PrtLedger
        /// </remarks>
        public string PrtLedger { get; set; }
        /// <summary>
        /// (15)補助科目名
        /// </summary>
        /// <remarks>
        /// (97)NMAuxAcct
        /// </remarks>
        public string NMAuxAcct { get; set; }
        /// <summary>
        /// (16)得意先名
        /// </summary>
        /// <remarks>
        /// (98)NMCstm
        /// </remarks>
        public string NMCstm { get; set; }
        /// <summary>
        /// (17)期初残高
        /// </summary>
        /// <remarks>
        /// (99)AmntLastMonth
        /// </remarks>
        public decimal? AmntLastMonth { get; set; }
        /// <summary>
        /// (37)補助科目名変更フラグ
        /// </summary>
        /// <remarks>
        /// (118)ChgAcctNM
        /// </remarks>
        public bool IsChgAuxAcctNM { get; set; }
        /// <summary>
        /// (37)得意先名変更フラグ
        /// </summary>
        /// <remarks>
        /// (118)ChgAcctNM
        /// </remarks>
        public bool IsChgCstmNM { get; set; }


        #endregion

        #region 共通メソッド

        /// <summary>
        /// 可変長byte配列を返します。
        /// </summary>
        /// <returns>バイト配列</returns>
        /// <remarks>
        /// (C)補助科目[新]
        /// </remarks>
        public byte[] GetByteArray()
        {

            // Widths are 4+2+6+1+1+32+13 = 59 per entry, which SendMasterLedgerBody's filler
            // depends on.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                TransferDataUtil.StringToSJis(writer, this.CDAcct, 4);
                TransferDataUtil.StringToSJis(writer, this.CDAuxAcct, 2);
                // The customer code is zoned at width 6, so 999999 is the largest value that fits.
                TransferDataUtil.Int32ToUZone(writer, this.CDCstm, 6);
                TransferDataUtil.StringToSJis(writer, this.LedgerCat, 1);
                TransferDataUtil.StringToSJis(writer, this.PrtLedger, 1);
                // One shared 32-width slot carries either the sub-account name or the customer
                // name. The sub-account name wins when both flags are set.
                if (IsChgAuxAcctNM)
                {
                    //補助科目名
                    TransferDataUtil.StringToSJis(writer, this.NMAuxAcct, 32);
                }
                else
                {
                    // With customer code 999999 the customer name is never sent, even when its
                    // change flag is set. A null CDCstm compares unequal to 999999, so the name is
                    // sent in that case.
                    if (IsChgCstmNM && this.CDCstm != 999999)
                    {
                        //得意先名　得意先コードが999999の場合は入力不可
                        TransferDataUtil.StringToSJis(writer, this.NMCstm, 32);
                    }
                    else
                    {
                        // When neither name applies, the slot is still written with null at width
                        // 32 so the amount keeps its offset.
                        TransferDataUtil.StringToSJis(writer, null, 32);
                    }
                }

                TransferDataUtil.DecimalToAfterSignZone(writer, this.AmntLastMonth, 13);
                writer.Close();

                return stream.ToArray();
            }
        }
        #endregion
    }
}
