using System.Linq;
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// 補助科目受渡 ファイルクラス
    /// </summary>
    /// <remarks>
    /// (補)補助科目ファイルレイアウト
    /// </remarks>
    public class SendMasterLedgerHead
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendMasterLedgerHead()
        {
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// （1）送信ＩＤ
        /// </summary>
        /// <remarks>
        /// (36)IdLedgerHead
        /// </remarks>
        public string IdLedgerHead { get; set; }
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
        /// (7)サブシステムコード
        /// </summary>
        /// <remarks>
        /// (83)Cdao
        /// </remarks>
        public string Cdao { get; set; }
        /// <summary>
        /// (9)部門コード
        /// </summary>
        /// <remarks>
        /// (85)CDCpny
        /// </remarks>
        public string CDCpny { get; set; }
        /// <summary>
        /// (10)部門名
        /// </summary>
        /// <remarks>
        /// (86)NMCpny32
        /// </remarks>
        public string NMCpny32 { get; set; }
        /// <summary>
        /// (14)補助簿開始集計月
        /// </summary>
        /// <remarks>
        /// (90)YmdStart
        /// </remarks>
        public string YmdStart { get; set; }
        /// <summary>
        /// (15)補助簿用１バイト文字テーブル区分
        /// </summary>
        /// <remarks>
        /// (91)Inptable1ByteChar
        /// </remarks>
        public string Inptable1ByteChar { get; set; }
        /// <summary>
        /// (15)足代
        /// </summary>
        /// <remarks>
        /// (91)Filler
        /// </remarks>
        public string Filler { get; set; }
        /// <summary>
        /// (16)セパレータ
        /// </summary>
        /// <remarks>
        /// (92)Separator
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

            // Widths are 14+5+3+32+8+1+192+1 = 256. The filler of 192 takes up whatever the fields
            // leave.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                TransferDataUtil.StringToSJis(writer, this.IdLedgerHead, 4);
                TransferDataUtil.StringToSJis(writer, this.CDRmdMaster, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, this.NoRec, 3);
                TransferDataUtil.StringToSJis(writer, this.VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, this.VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3);
                TransferDataUtil.StringToSJis(writer, this.Cdao, 5);
                TransferDataUtil.StringToSJis(writer, this.CDCpny, 3);
                TransferDataUtil.StringToSJis8140(writer, this.NMCpny32, 32);
                // The start field is a string of width 8, not a zoned number.
                TransferDataUtil.StringToSJis(writer, this.YmdStart, 8);
                TransferDataUtil.StringToSJis(writer, this.Inptable1ByteChar, 1);
                TransferDataUtil.StringToSJis(writer, this.Filler, 192);
                TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                writer.Close();

                return stream.ToArray();
            }
        }
        #endregion
    }
}
