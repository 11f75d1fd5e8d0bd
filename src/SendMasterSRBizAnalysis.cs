using System.Linq;
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// マスター送信 セグメント業務分析ファイルクラス
    /// </summary>
    /// <remarks>
    /// (セ)業務セグメント管理データ送信レイアウト
    /// </remarks>
    public class SendMasterSRBizAnalysis
    {

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendMasterSRBizAnalysis()
        {
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// （1）送信ＩＤ
        /// </summary>
        /// <remarks>
        /// (セ)IdSRBizAnalysis
        /// </remarks>
        public string IdSRBizAnalysis { get; set; }
        /// <summary>
        /// （2）ＣＤ　参照区分
        /// </summary>
        /// <remarks>
        /// (セ)CDRmdMaster
        /// </remarks>
        public string CDRmdMaster { get; set; }
        /// <summary>
        /// （3）レコード件数
        /// </summary>
        /// <remarks>
        /// (セ)NoRec
        /// </remarks>
        public int? NoRec { get; set; }
        /// <summary>
        /// （4）バージョン番号（版）
        /// </summary>
        /// <remarks>
        /// (セ)VerHeadEdition
        /// </remarks>
        public string VerHeadEdition { get; set; }
        /// <summary>
        /// （5）バージョン番号（端末）
        /// </summary>
        /// <remarks>
        /// (セ)VerHeadTerminal
        /// </remarks>
        public string VerHeadTerminal { get; set; }
        /// <summary>
        /// (6)TKCシステムＤＢ形式
        /// </summary>
        /// <remarks>
        /// (セ)CdtkcSysdbType
        /// </remarks>
        public string CdtkcSysdbType { get; set; }
        /// <summary>
        /// (8)財務会計＋セグメントフラグ１
        /// </summary>
        /// <remarks>
        /// (セ)CatFC
        /// </remarks>
        public string CatFC { get; set; }
        /// <summary>
        /// (10)管理会計部門区分設定フラグ１
        /// </summary>
        /// <remarks>
        /// (セ)CatLineHeader
        /// </remarks>
        public string CatLineHeader { get; set; }
        /// <summary>
        /// (12)管理原価区分設定フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatRateCost
        /// </remarks>
        public string CatRateCost { get; set; }
        /// <summary>
        /// (9)管理単位フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatSRUnit
        /// </remarks>
        public string CodeSRUnit { get; set; }
        /// <summary>
        /// (10)管理単位名
        /// </summary>
        /// <remarks>
        /// (セ)NameSRUnit
        /// </remarks>
        public string NameSRUnit { get; set; }
        /// <summary>
        /// (13)伝表フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatDisp
        /// </remarks>
        public string CatDisp { get; set; }
        /// <summary>
        /// (14)試算表フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatDispTrend
        /// </remarks>
        public string CatDispTrend { get; set; }
        /// <summary>
        /// (15)精算表フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatDispBast
        /// </remarks>
        public string CatDispBast { get; set; }
        /// <summary>
        /// (16)原価明細表フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatAddInventory
        /// </remarks>
        public string CatAddInventory { get; set; }
        /// <summary>
        /// (17)分析１抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatSerch1
        /// </remarks>
        public string CatSerch1 { get; set; }
        /// <summary>
        /// (18)分析２抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatSerch2
        /// </remarks>
        public string CatSerch2 { get; set; }
        /// <summary>
        /// (19)分析３抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatSerch3
        /// </remarks>
        public string CatSerch3 { get; set; }
        /// <summary>
        /// (20)足代
        /// </summary>
        /// <remarks>
        /// (セ)Filler
        /// </remarks>
        public string Filler { get; set; }
        /// <summary>
        /// (21)セパレータ
        /// </summary>
        /// <remarks>
        /// (セ)Separator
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

            // Widths are 14 for the header, 23 for the unit fields, 7 for the flags, 211 for the
            // filler and 1 for the separator, totalling 256. The filler absorbs the remainder, so
            // widening a field means shrinking the filler by the same amount.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                // The first six fields (4+2+3+1+1+3) form the common header shared with the other
                // record classes in this library. Keep them in the same order and widths.
                TransferDataUtil.StringToSJis(writer, this.IdSRBizAnalysis, 4);
                TransferDataUtil.StringToSJis(writer, this.CDRmdMaster, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, this.NoRec, 3);
                TransferDataUtil.StringToSJis(writer, this.VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, this.VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3);
                TransferDataUtil.StringToSJis(writer, this.CatFC, 2);
                TransferDataUtil.StringToSJis(writer, this.CatLineHeader, 2);
                TransferDataUtil.StringToSJis(writer, this.CatRateCost, 1);
                TransferDataUtil.StringToSJis(writer, this.CodeSRUnit, 2);
                // The unit name is written with the 8140 variant, while the flag fields use plain
                // StringToSJis.
                TransferDataUtil.StringToSJis8140(writer, this.NameSRUnit, 16);
                TransferDataUtil.StringToSJis(writer, this.CatDisp, 1);
                TransferDataUtil.StringToSJis(writer, this.CatDispTrend, 1);
                TransferDataUtil.StringToSJis(writer, this.CatDispBast, 1);
                TransferDataUtil.StringToSJis(writer, this.CatAddInventory, 1);
                TransferDataUtil.StringToSJis(writer, this.CatSerch1, 1);
                TransferDataUtil.StringToSJis(writer, this.CatSerch2, 1);
                TransferDataUtil.StringToSJis(writer, this.CatSerch3, 1);
                TransferDataUtil.StringToSJis(writer, this.Filler, 211);
                TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                writer.Close();

                return stream.ToArray();
            }
        }
        #endregion
    }
}
