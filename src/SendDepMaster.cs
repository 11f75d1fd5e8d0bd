/*
 * Serializes one fixed-layout master record. The constructor runs TransferDataUtil.InitializeData,
 * the caller fills the properties, and GetByteArray writes them in a set order and returns the
 * bytes. After TransJourCnt it writes two literal zero bytes from FillByteArray instead of a
 * filler property.
 */
using System;
using System.IO;

//
// 部門マスタ情報
//

namespace SELROTEC.ACSystem.Fxn.Client
{
    public class SendDepMaster
    {
        public SendDepMaster()
        {
            // Runs ahead of the caller's assignments, which overwrite whatever it leaves.
            TransferDataUtil.InitializeData(this);
        }

        /// <summary>識別コード</summary>
        public string IdDepMaster { get; set; }
        /// <summary>予備</summary>
        public string Filler1 { get; set; }
        /// <summary>処理レコード数</summary>
        public Int32? NoRec { get; set; }
        /// <summary>処理補助区分</summary>
        public string TransJourCnt { get; set; }
        /// <summary>部門コード</summary>
        public string CDDep { get; set; }
        /// <summary>区分コード | 取引先取引単位区分１～４１１～２連番、３～４０１固有制御IDから編集</summary>
        public string DepGR4DT { get; set; }
        /// <summary>部門名称</summary>
        public string NMDep { get; set; }
        /// <summary>社員出荷標準額</summary>
        public Decimal? BVEmployeeDep { get; set; }
        /// <summary>単位出荷標準額</summary>
        public Decimal? BVUnitDep { get; set; }
        /// <summary>在庫販売価格水準</summary>
        public Int32? MIAlcStd { get; set; }
        /// <summary>決算時第１水準</summary>
        public Int32? FixAlcStd1 { get; set; }
        /// <summary>決算時第２水準</summary>
        public Int32? FixAlcStd2 { get; set; }
        /// <summary>決算時第３水準</summary>
        public Int32? FixAlcStd3 { get; set; }
        /// <summary>計画売上総利益率、予算編成計画作成で利用</summary>
        public Int32? PlanSaleCostrate { get; set; }
        /// <summary>計画期末在庫率、予算編成計画作成で利用</summary>
        public Int32? MIPlanRate { get; set; }
        /// <summary>決算時出荷標準額、固定決算金額を設定</summary>
        public Decimal? AmntNowFix { get; set; }
        /// <summary>予備</summary>
        public string Filler2 { get; set; }
        /// <summary>セパレーター</summary>
        public string Separator { get; set; }

        /// <summary>バイナリ配列を取得する。</summary>
        /// <returns>バイナリ配列</returns>
        public byte[] GetByteArray()
        {
            using (var m = new MemoryStream())
            using (var bw = new BinaryWriter(m))
            {
                // Widths 4, 2, 3 and 1 plus the two zero bytes make 12 before CDDep.
                TransferDataUtil.StringToSJis(bw, IdDepMaster, 4);
                TransferDataUtil.StringToSJis(bw, Filler1, 2);
                TransferDataUtil.NoRecInt32ToUPack(bw, NoRec, 3);
                TransferDataUtil.StringToSJis(bw, TransJourCnt, 1);
                // ２バイト予備
                bw.Write(TransferDataUtil.FillByteArray(0, 2));

                TransferDataUtil.StringToSJis(bw, CDDep, 3);
                TransferDataUtil.StringToSJis(bw, DepGR4DT, 1);
                // NMDep is passed to StringToSJis8140 whatever its value, including null or empty.
                // AcctCstmAuxNM in SendCDBookBodyTable, by contrast, only reaches that helper when
                // it is non-empty.
                TransferDataUtil.StringToSJis8140(bw, NMDep, 24);
                // The three amounts, BVEmployeeDep, BVUnitDep and AmntNowFix, use
                // DecimalToAfterSignZone with widths 6, 13 and 9. The levels and rates between
                // them are Int32? values written through Int32ToUZone.
                TransferDataUtil.DecimalToAfterSignZone(bw, BVEmployeeDep, 6);
                TransferDataUtil.DecimalToAfterSignZone(bw, BVUnitDep, 13);
                TransferDataUtil.Int32ToUZone(bw, MIAlcStd, 5);
                TransferDataUtil.Int32ToUZone(bw, FixAlcStd1, 5);
                TransferDataUtil.Int32ToUZone(bw, FixAlcStd2, 5);
                TransferDataUtil.Int32ToUZone(bw, FixAlcStd3, 5);
                TransferDataUtil.Int32ToUZone(bw, PlanSaleCostrate, 4);
                TransferDataUtil.Int32ToUZone(bw, MIPlanRate, 4);
                TransferDataUtil.DecimalToAfterSignZone(bw, AmntNowFix, 9);
                // Filler2 at 159 brings the widths to 255, and the separator makes 256, matching
                // TransferData.AreaSize.
                TransferDataUtil.StringToSJis(bw, Filler2, 159);
                TransferDataUtil.StringToSJis(bw, Separator, 1);

                // Closing the writer also closes m, and ToArray on a closed MemoryStream still
                // returns its contents.
                bw.Close();

                return m.ToArray();
            }
        }
    }
}
