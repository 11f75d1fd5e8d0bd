using System.Linq;
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// マスター送信 セグメント業務分析（部門分析Ａ型）ファイルクラス
    /// </summary>
    /// <remarks>
    /// (セ)（３）Ａ型・部門分析レイアウト
    /// </remarks>
    public class SendMasterSRBizAnalysisTypeA
    {

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendMasterSRBizAnalysisTypeA()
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
        /// （8)科目
        /// </summary>
        public string Cdao { get; set; }
        /// <summary>
        /// 部門
        /// </summary>
        public string CDCpny { get; set; }
        /// <summary>
        /// (9)セグメント分析項目フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatSRBizAnalysis
        /// </remarks>
        public string CatSRBizAnalysis { get; set; }
        /// <summary>
        /// (10)月予算超過判定フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBudget
        /// </remarks>
        public string CatBudget { get; set; }
        /// <summary>
        /// (11)分析値１抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis1
        /// </remarks>
        public string CatBizAnalysis1 { get; set; }
        /// <summary>
        /// (12)分析値２抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis2
        /// </remarks>
        public string CatBizAnalysis2 { get; set; }
        /// <summary>
        /// (13)分析値３抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis3
        /// </remarks>
        public string CatBizAnalysis3 { get; set; }
        /// <summary>
        /// (14)分析値４抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis4
        /// </remarks>
        public string CatBizAnalysis4 { get; set; }
        /// <summary>
        /// (15)分析値５抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis5
        /// </remarks>
        public string CatBizAnalysis5 { get; set; }
        /// <summary>
        /// (16)分析値６抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis6
        /// </remarks>
        public string CatBizAnalysis6 { get; set; }
        /// <summary>
        /// (17)分析値７抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis7
        /// </remarks>
        public string CatBizAnalysis7 { get; set; }
        /// <summary>
        /// (18)分析値８抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis8
        /// </remarks>
        public string CatBizAnalysis8 { get; set; }
        /// <summary>
        /// (19)分析値９抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis9
        /// </remarks>
        public string CatBizAnalysis9 { get; set; }
        /// <summary>
        /// (20)分析値１０抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis10
        /// </remarks>
        public string CatBizAnalysis10 { get; set; }
        /// <summary>
        /// (21)分析値１１抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis11
        /// </remarks>
        public string CatBizAnalysis11 { get; set; }
        /// <summary>
        /// (22)分析値１２抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis12
        /// </remarks>
        public string CatBizAnalysis12 { get; set; }
        /// <summary>
        /// (23)分析値１３抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis13
        /// </remarks>
        public string CatBizAnalysis13 { get; set; }
        /// <summary>
        /// (24)分析値１４抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis14
        /// </remarks>
        public string CatBizAnalysis14 { get; set; }
        /// <summary>
        /// (25)分析値１５抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis15
        /// </remarks>
        public string CatBizAnalysis15 { get; set; }
        /// <summary>
        /// (26)分析値１６抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis16
        /// </remarks>
        public string CatBizAnalysis16 { get; set; }
        /// <summary>
        /// (27)分析値１７抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis17
        /// </remarks>
        public string CatBizAnalysis17 { get; set; }
        /// <summary>
        /// (28)分析値１８抽出フラグ
        /// </summary>
        /// <remarks>
        /// (セ)CatBizAnalysis18
        /// </remarks>
        public string CatBizAnalysis18 { get; set; }
        /// <summary>
        /// (29)判定区分１
        /// </summary>
        /// <remarks>
        /// (セ)CatJudge1
        /// </remarks>
        public string CatJudge1 { get; set; }
        /// <summary>
        /// (30)判定条件セグメント分析項目比率（優良）１
        /// </summary>
        /// <remarks>
        /// (セ)GoodRate1
        /// </remarks>
        public string GoodRate1 { get; set; }
        /// <summary>
        /// (31)判定条件セグメント分析項目比率（良好）１
        /// </summary>
        /// <remarks>
        /// (セ)SoundRate1
        /// </remarks>
        public string SoundRate1 { get; set; }
        /// <summary>
        /// (32)判定条件セグメント分析項目比率（標準）１
        /// </summary>
        /// <remarks>
        /// (セ)AverageRate1
        /// </remarks>
        public string AverageRate1 { get; set; }
        /// <summary>
        /// (33)判定条件セグメント分析項目比率（要注意）１
        /// </summary>
        /// <remarks>
        /// (セ)AttentionRate1
        /// </remarks>
        public string AttentionRate1 { get; set; }
        /// <summary>
        /// (34)判定条件セグメント分析項目比率（要改善）１
        /// </summary>
        /// <remarks>
        /// (セ)HopeRate1
        /// </remarks>
        public string HopeRate1 { get; set; }
        /// <summary>
        /// (35)判定区分２
        /// </summary>
        /// <remarks>
        /// (セ)CatJudge2
        /// </remarks>
        public string CatJudge2 { get; set; }
        /// <summary>
        /// (36)判定条件セグメント分析項目比率（優良）２
        /// </summary>
        /// <remarks>
        /// (セ)GoodRate2
        /// </remarks>
        public string GoodRate2 { get; set; }
        /// <summary>
        /// (37)判定条件セグメント分析項目比率（良好）２
        /// </summary>
        /// <remarks>
        /// (セ)SoundRate2
        /// </remarks>
        public string SoundRate2 { get; set; }
        /// <summary>
        /// (38)判定条件セグメント分析項目比率（標準）２
        /// </summary>
        /// <remarks>
        /// (セ)AverageRate2
        /// </remarks>
        public string AverageRate2 { get; set; }
        /// <summary>
        /// (39)判定条件セグメント分析項目比率（要注意）２
        /// </summary>
        /// <remarks>
        /// (セ)AttentionRate2
        /// </remarks>
        public string AttentionRate2 { get; set; }
        /// <summary>
        /// (40)判定条件セグメント分析項目比率（要改善）２
        /// </summary>
        /// <remarks>
        /// (セ)HopeRate2
        /// </remarks>
        public string HopeRate2 { get; set; }
        /// <summary>
        /// (41)判定区分３
        /// </summary>
        /// <remarks>
        /// (セ)CatJudge3
        /// </remarks>
        public string CatJudge3 { get; set; }
        /// <summary>
        /// (42)判定条件セグメント分析項目比率（優良）３
        /// </summary>
        /// <remarks>
        /// (セ)GoodRate3
        /// </remarks>
        public string GoodRate3 { get; set; }
        /// <summary>
        /// (43)判定条件セグメント分析項目比率（良好）３
        /// </summary>
        /// <remarks>
        /// (セ)SoundRate3
        /// </remarks>
        public string SoundRate3 { get; set; }
        /// <summary>
        /// (44)判定条件セグメント分析項目比率（標準）３
        /// </summary>
        /// <remarks>
        /// (セ)AverageRate3
        /// </remarks>
        public string AverageRate3 { get; set; }
        /// <summary>
        /// (45)判定条件セグメント分析項目比率（要注意）３
        /// </summary>
        /// <remarks>
        /// (セ)AttentionRate3
        /// </remarks>
        public string AttentionRate3 { get; set; }
        /// <summary>
        /// (46)判定条件セグメント分析項目比率（要改善）３
        /// </summary>
        /// <remarks>
        /// (セ)HopeRate3
        /// </remarks>
        public string HopeRate3 { get; set; }
        /// <summary>
        /// (47)判定区分４
        /// </summary>
        /// <remarks>
        /// (セ)CatJudge4
        /// </remarks>
        public string CatJudge4 { get; set; }
        /// <summary>
        /// (48)判定条件セグメント分析項目比率（優良）４
        /// </summary>
        /// <remarks>
        /// (セ)GoodRate4
        /// </remarks>
        public string GoodRate4 { get; set; }
        /// <summary>
        /// (49)判定条件セグメント分析項目比率（良好）４
        /// </summary>
        /// <remarks>
        /// (セ)SoundRate4
        /// </remarks>
        public string SoundRate4 { get; set; }
        /// <summary>
        /// (50)判定条件セグメント分析項目比率（標準）４
        /// </summary>
        /// <remarks>
        /// (セ)AverageRate4
        /// </remarks>
        public string AverageRate4 { get; set; }
        /// <summary>
        /// (51)判定条件セグメント分析項目比率（要注意）４
        /// </summary>
        /// <remarks>
        /// (セ)AttentionRate4
        /// </remarks>
        public string AttentionRate4 { get; set; }
        /// <summary>
        /// (52)判定条件セグメント分析項目比率（要改善）４
        /// </summary>
        /// <remarks>
        /// (セ)HopeRate4
        /// </remarks>
        public string HopeRate4 { get; set; }
        /// <summary>
        /// (53)足代
        /// </summary>
        /// <remarks>
        /// (セ)Filler
        /// </remarks>
        public string Filler { get; set; }
        /// <summary>
        /// (54)セパレータ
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

            // Widths are 14+5+3 = 22, then two flags, 18 analysis flags, four judge groups of
            // 1+5×3 = 16 each (64), 149 for the filler and 1 for the separator, totalling 256.
            using (var stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                TransferDataUtil.StringToSJis(writer, this.IdSRBizAnalysis, 4);
                TransferDataUtil.StringToSJis(writer, this.CDRmdMaster, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, this.NoRec, 3);
                TransferDataUtil.StringToSJis(writer, this.VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, this.VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3);
                // Cdao and CDCpny come right after the common header, as in the department
                // records, at the same widths of 5 and 3.
                TransferDataUtil.StringToSJis(writer, this.Cdao, 5);
                TransferDataUtil.StringToSJis(writer, this.CDCpny, 3);
                TransferDataUtil.StringToSJis(writer, this.CatSRBizAnalysis, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBudget, 1);
                // The eighteen analysis flags are written in numeric order 1 to 18, one width
                // each. Their position is their meaning, so do not reorder them.
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis1, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis2, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis3, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis4, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis5, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis6, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis7, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis8, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis9, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis10, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis11, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis12, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis13, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis14, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis15, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis16, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis17, 1);
                TransferDataUtil.StringToSJis(writer, this.CatBizAnalysis18, 1);
                // Each judge group is a category followed by five rate strings of width 3, always
                // in the order Good, Sound, Average, Attention, Hope.
                TransferDataUtil.StringToSJis(writer, this.CatJudge1, 1);
                // The rates are strings, so the caller must pre-format them to fit width 3. No
                // numeric conversion happens here.
                TransferDataUtil.StringToSJis(writer, this.GoodRate1, 3);
                TransferDataUtil.StringToSJis(writer, this.SoundRate1, 3);
                TransferDataUtil.StringToSJis(writer, this.AverageRate1, 3);
                TransferDataUtil.StringToSJis(writer, this.AttentionRate1, 3);
                TransferDataUtil.StringToSJis(writer, this.HopeRate1, 3);
                TransferDataUtil.StringToSJis(writer, this.CatJudge2, 1);
                TransferDataUtil.StringToSJis(writer, this.GoodRate2, 3);
                TransferDataUtil.StringToSJis(writer, this.SoundRate2, 3);
                TransferDataUtil.StringToSJis(writer, this.AverageRate2, 3);
                TransferDataUtil.StringToSJis(writer, this.AttentionRate2, 3);
                TransferDataUtil.StringToSJis(writer, this.HopeRate2, 3);
                TransferDataUtil.StringToSJis(writer, this.CatJudge3, 1);
                TransferDataUtil.StringToSJis(writer, this.GoodRate3, 3);
                TransferDataUtil.StringToSJis(writer, this.SoundRate3, 3);
                TransferDataUtil.StringToSJis(writer, this.AverageRate3, 3);
                TransferDataUtil.StringToSJis(writer, this.AttentionRate3, 3);
                TransferDataUtil.StringToSJis(writer, this.HopeRate3, 3);
                TransferDataUtil.StringToSJis(writer, this.CatJudge4, 1);
                TransferDataUtil.StringToSJis(writer, this.GoodRate4, 3);
                TransferDataUtil.StringToSJis(writer, this.SoundRate4, 3);
                TransferDataUtil.StringToSJis(writer, this.AverageRate4, 3);
                TransferDataUtil.StringToSJis(writer, this.AttentionRate4, 3);
                TransferDataUtil.StringToSJis(writer, this.HopeRate4, 3);
                // The filler of 149 pads the record to 256, so adjust it with any field-width
                // change.
                TransferDataUtil.StringToSJis(writer, this.Filler, 149);
                TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                writer.Close();

                return stream.ToArray();
            }
        }
        #endregion
    }
}
