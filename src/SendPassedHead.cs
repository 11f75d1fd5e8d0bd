using System.Linq;
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// 集計完了 ヘッダークラス
    /// </summary>
    /// <remarks>
    /// (C)集計
    /// </remarks>
    public class SendPassedHead
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendPassedHead()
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
        /// (7)サブシステムコード
        /// </summary>
        /// <remarks>
        /// (135)Cdao
        /// </remarks>
        public string Cdao { get; set; }
        /// <summary>
        /// (8)部門コード
        /// </summary>
        /// <remarks>
        /// (136)CDCpny
        /// </remarks>
        public string CDCpny { get; set; }
        /// <summary>
        /// (9)部門名
        /// </summary>
        /// <remarks>
        /// (137)NMCpny
        /// </remarks>
        public string NMCpny { get; set; }
        /// <summary>
        /// (10)補助簿月集計完了月
        /// </summary>
        /// <remarks>
        /// (138)MMSettle1
        /// </remarks>
        public string MMSettle1 { get; set; }
        /// <summary>
        /// (11)IP集計完了月
        /// </summary>
        /// <remarks>
        /// (139)MMSettle2
        /// </remarks>
        public string MMSettle2 { get; set; }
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
        /// (14)出力年月開始
        /// </summary>
        /// <remarks>
        /// (142)YMStart
        /// </remarks>
        public int? YMStart { get; set; }
        /// <summary>
        /// (15)出力年月終了
        /// </summary>
        /// <remarks>
        /// (143)YMEnd
        /// </remarks>
        public int? YMEnd { get; set; }
        /// <summary>
        /// (16)月計時出力完了年月
        /// </summary>
        /// <remarks>
        /// (144)ReportOutPutYM
        /// </remarks>
        public string ReportOutPutYM { get; set; }
        /// <summary>
        /// (17)出力回数
        /// </summary>
        /// <remarks>
        /// (145)ReportCount
        /// </remarks>
        public string ReportCount { get; set; }
        /// <summary>
        /// (18)月計、消費税額の印字計算指定
        /// </summary>
        /// <remarks>
        /// (146)ReportParam
        /// </remarks>
        public string ReportParam { get; set; }
        /// <summary>
        /// (19)足代
        /// </summary>
        /// <remarks>
        /// (147)Fillter
        /// </remarks>
        public string Fillter { get; set; }
        /// <summary>
        /// (20)セパレータ
        /// </summary>
        /// <remarks>
        /// (148)Separator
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

            // Widths sum to 256: 14 for the header, 5+3+32 for the codes and name, 2+2+1+2,
            // 6+6+6+2+12, 162 for the filler and 1 for the separator.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                TransferDataUtil.StringToSJis(writer, this.IdAccthead, 4);
                TransferDataUtil.StringToSJis(writer, this.CDRmdMaster, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, this.NoRec, 3);
                TransferDataUtil.StringToSJis(writer, this.VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, this.VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3);
                TransferDataUtil.StringToSJis(writer, this.Cdao, 5);
                TransferDataUtil.StringToSJis(writer, this.CDCpny, 3);
                // This name is written with plain StringToSJis at width 32, unlike the 8140
                // variant used for names in other records.
                TransferDataUtil.StringToSJis(writer, this.NMCpny, 32);
                TransferDataUtil.StringToSJis(writer, this.MMSettle1, 2);
                TransferDataUtil.StringToSJis(writer, this.MMSettle2, 2);
                TransferDataUtil.StringToSJis(writer, this.IPFormCat, 1);
                // The count is zoned at width 2, so at most two digits fit.
                TransferDataUtil.Int32ToUZone(writer, this.CntItem, 2);
                // The start and end year-months are zoned at width 6. A six-digit value fills the
                // field exactly.
                TransferDataUtil.Int32ToUZone(writer, this.YMStart, 6);
                TransferDataUtil.Int32ToUZone(writer, this.YMEnd, 6);
                // The completed year-month is passed as a string at width 6, not zoned like
                // YMStart and YMEnd.
                TransferDataUtil.StringToSJis(writer, this.ReportOutPutYM, 6);
                TransferDataUtil.StringToSJis(writer, this.ReportCount, 2);
                TransferDataUtil.StringToSJis(writer, this.ReportParam, 12);
                TransferDataUtil.StringToSJis(writer, this.Fillter, 162);
                TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                writer.Close();

                return stream.ToArray();
            }
        }
        #endregion
    }
}
