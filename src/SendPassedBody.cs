using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// 集計完了 明細クラス
    /// </summary>
    /// <remarks>
    /// (C)集計
    /// </remarks>
    public class SendPassedBody
    {

        #region 定数

        /// <summary>
        /// 登録する初期残高データ件数
        /// </summary>
        public static readonly int TableCount = 12;

        #endregion
        
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendPassedBody()
        {
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// （1）送信ＩＤ
        /// </summary>
        /// <remarks>
        /// (51)IdAccthead
        /// </remarks>
        public string IdAccthead { get; set; }
        /// <summary>
        /// （2）ＣＤ　参照区分
        /// </summary>
        /// <remarks>
        /// (130)CDRmdMaster
        /// </remarks>
        public string CDRmdMaster { get; set; }
        /// <summary>
        /// （3）レコード件数
        /// </summary>
        /// <remarks>
        /// (131)NoRec
        /// </remarks>
        public int? NoRec { get; set; }
        /// <summary>
        /// （4）バージョン番号（版）
        /// </summary>
        /// <remarks>
        /// (132)VerHeadEdition
        /// </remarks>
        public string VerHeadEdition { get; set; }
        /// <summary>
        /// （5）バージョン番号（端末）
        /// </summary>
        /// <remarks>
        /// (133)VerHeadTerminal
        /// </remarks>
        public string VerHeadTerminal { get; set; }
        /// <summary>
        /// (6)TKCシステムＤＢ形式
        /// </summary>
        /// <remarks>
        /// (134)CdtkcSysdbType
        /// </remarks>
        public string CdtkcSysdbType { get; set; }
        /// <summary>
        /// （12)ＩＰ様式区分
        /// </summary>
        /// <remarks>
        /// (140)IPFormCat
        /// </remarks>
        public string IPFormCat { get; set; }
        /// <summary>
        /// (13)データ件数
        /// </summary>
        /// <remarks>
        /// (141)CntItem
        /// </remarks>
        public int? CntItem { get; set; }
        /// <summary>
        /// (13)勘定科目コード
        /// </summary>
        /// <remarks>
        /// (141)CDAcct
        /// </remarks>
        public string CDAcct { get; set; }
        /// <summary>
        /// 前月繰越残高
        /// </summary>
        /// <remarks>
        /// (149)PassedDataTable
        /// </remarks>
        public List<SendPassedBodyTable> PassedDataTable { get; set; }
        /// <summary>
        /// (19)足代
        /// </summary>
        /// <remarks>
        /// (153)Fillter
        /// </remarks>
        public string Fillter { get; set; }
        /// <summary>
        /// (20)セパレータ
        /// </summary>
        /// <remarks>
        /// (154)Separator
        /// </remarks>
        public string Separator { get; set; }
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

            // The header is 14+1+2+4 = 21, twelve balances (TableCount) of 13 make 156, and the
            // filler and separator add 78+1. The total is 256 only with exactly twelve entries.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                TransferDataUtil.StringToSJis(writer, this.IdAccthead, 4);
                TransferDataUtil.StringToSJis(writer, this.CDRmdMaster, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, this.NoRec, 3);
                TransferDataUtil.StringToSJis(writer, this.VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, this.VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3);
                TransferDataUtil.StringToSJis(writer, this.IPFormCat, 1);
                TransferDataUtil.Int32ToUZone(writer, this.CntItem, 2);
                TransferDataUtil.StringToSJis(writer, this.CDAcct, 4);
                // The loop writes PassedDataTable.Count entries. The caller must supply exactly
                // TableCount of them to keep the fixed length, and a null list throws.
                for (int i = 0; i < this.PassedDataTable.Count; i++)
                {
                    writer.Write(this.PassedDataTable[i].GetByteArray());
                }
                TransferDataUtil.StringToSJis(writer, this.Fillter, 78);
                TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                writer.Close();

                return stream.ToArray();
            }
        }
        #endregion
    }
}
