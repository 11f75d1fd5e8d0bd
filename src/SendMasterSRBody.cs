using System.Linq;
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// マスター送信 部門明細クラス
    /// </summary>
    /// <remarks>
    /// (C)集計
    /// </remarks>
    public class SendCpnyNMBody
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendCpnyNMBody()
        {
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// （1）送信ＩＤ
        /// </summary>
        /// <remarks>
        /// (39)IdLedgerBody
        /// </remarks>
        public string IdLedgerBody { get; set; }
        /// <summary>
        /// （2）ＣＤ　参照区分
        /// </summary>
        /// <remarks>
        /// (78)CDRmdMaster
        /// </remarks>
        public string CDRmdMaster { get; set; }
        /// <summary>
        /// （3）レコード件数
        /// </summary>
        /// <remarks>
        /// (79)NoRec
        /// </remarks>
        public int? NoRec { get; set; }
        /// <summary>
        /// （4）バージョン番号（版）
        /// </summary>
        /// <remarks>
        /// (80)VerHeadEdition
        /// </remarks>
        public string VerHeadEdition { get; set; }
        /// <summary>
        /// （5）バージョン番号（端末）
        /// </summary>
        /// <remarks>
        /// (81)VerHeadTerminal
        /// </remarks>
        public string VerHeadTerminal { get; set; }
        /// <summary>
        /// (6)TKCシステムＤＢ形式
        /// </summary>
        /// <remarks>
        /// (82)CdtkcSysdbType
        /// </remarks>
        public string CdtkcSysdbType { get; set; }
        /// <summary>
        /// (8)サブシステムコード
        /// </summary>
        /// <remarks>
        /// (84)Cdao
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
        /// (86)NMCpny
        /// </remarks>
        public string NMCpny { get; set; }
        /// <summary>
        /// (11)足代
        /// </summary>
        /// <remarks>
        /// (87)Fillter
        /// </remarks>
        public string Fillter { get; set; }
        /// <summary>
        /// (12)セパレータ
        /// </summary>
        /// <remarks>
        /// (88)Separator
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

            // Widths are 14+5+3+60+173+1 = 256. SendAonmBody uses the identical layout, so a
            // change here usually needs the same change there.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                TransferDataUtil.StringToSJis(writer, this.IdLedgerBody, 4);
                TransferDataUtil.StringToSJis(writer, this.CDRmdMaster, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, this.NoRec, 3);
                TransferDataUtil.StringToSJis(writer, this.VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, this.VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3);
                TransferDataUtil.StringToSJis(writer, this.Cdao, 5);
                TransferDataUtil.StringToSJis(writer, this.CDCpny, 3);
                // The name width of 60 is larger than the 32 used in SendPassedHead and
                // SendMasterLedgerHead.
                TransferDataUtil.StringToSJis8140(writer, this.NMCpny, 60);
                // The filler of 173 pads the record to 256. It must be reduced if any earlier
                // field grows.
                TransferDataUtil.StringToSJis(writer, this.Fillter, 173);
                TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                writer.Close();

                return stream.ToArray();
            }
        }
        #endregion
    }
    /// <summary>
    /// マスター送信 部門明細クラス
    /// </summary>
    /// <remarks>
    /// (A)集計
    /// </remarks>
    public class SendAonmBody
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendAonmBody()
        {
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// （1）送信ＩＤ
        /// </summary>
        /// <remarks>
        /// (167)IdLedgerBody
        /// </remarks>
        public string IdLedgerBody { get; set; }
        /// <summary>
        /// （2）ＣＤ　参照区分
        /// </summary>
        /// <remarks>
        /// (168)CDRmdMaster
        /// </remarks>
        public string CDRmdMaster { get; set; }
        /// <summary>
        /// （3）レコード件数
        /// </summary>
        /// <remarks>
        /// (169)NoRec
        /// </remarks>
        public int? NoRec { get; set; }
        /// <summary>
        /// （4）バージョン番号（版）
        /// </summary>
        /// <remarks>
        /// (170)VerHeadEdition
        /// </remarks>
        public string VerHeadEdition { get; set; }
        /// <summary>
        /// （5）バージョン番号（端末）
        /// </summary>
        /// <remarks>
        /// (171)VerHeadTerminal
        /// </remarks>
        public string VerHeadTerminal { get; set; }
        /// <summary>
        /// (6)TKCシステムＤＢ形式
        /// </summary>
        /// <remarks>
        /// (172)CdtkcSysdbType
        /// </remarks>
        public string CdtkcSysdbType { get; set; }
        /// <summary>
        /// (8)サブシステムコード
        /// </summary>
        /// <remarks>
        /// (174)Cdao
        /// </remarks>
        public string Cdao { get; set; }
        /// <summary>
        /// (9)部門コード
        /// </summary>
        /// <remarks>
        /// (175)CDCpny
        /// </remarks>
        public string CDCpny { get; set; }
        /// <summary>
        /// (10)部門名
        /// </summary>
        /// <remarks>
        /// (176)NMao
        /// </remarks>
        public string NMao { get; set; }
        /// <summary>
        /// (11)足代
        /// </summary>
        /// <remarks>
        /// (177)Fillter
        /// </remarks>
        public string Fillter { get; set; }
        /// <summary>
        /// (12)セパレータ
        /// </summary>
        /// <remarks>
        /// (178)Separator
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

            // This layout is identical to SendCpnyNMBody, 256 in total. Only the name property
            // differs.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                TransferDataUtil.StringToSJis(writer, this.IdLedgerBody, 4);
                TransferDataUtil.StringToSJis(writer, this.CDRmdMaster, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, this.NoRec, 3);
                TransferDataUtil.StringToSJis(writer, this.VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, this.VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3);
                TransferDataUtil.StringToSJis(writer, this.Cdao, 5);
                TransferDataUtil.StringToSJis(writer, this.CDCpny, 3);
                // The name comes from NMao here, not NMCpny, although the slot width is the same
                // 60.
                TransferDataUtil.StringToSJis8140(writer, this.NMao, 60);
                TransferDataUtil.StringToSJis(writer, this.Fillter, 173);
                TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                writer.Close();

                return stream.ToArray();
            }
        }
        #endregion
    }
}
