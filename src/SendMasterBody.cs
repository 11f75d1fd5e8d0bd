/*
 * Serialises the corporate header record into a byte array, field by field, through
 * TransferDataUtil, in one fixed order with a fixed width per field. The width arguments add up to
 * 256. Text goes through StringToSJis and the three name fields through StringToSJis8140. Nullable
 * numbers go through NoRecInt32ToUPack, Int32ToUZone or DecimalToUZone. Two boolean switches,
 * IsChgCpny32NM and IsChgAO32NM, are not written themselves; they decide whether NMCpny and NMao
 * are written or blanked.
 */
namespace SELROTEC.ACSystem.Fxn.Client
{
    using System;
    using System.IO;

    #region "送信用ボディー 法人先頭情報"

    public class SendMasterBody
    {
        public SendMasterBody()
        {
            // This runs before the caller sets any property, so values assigned afterwards replace
            // whatever InitializeData put there.
            TransferDataUtil.InitializeData(this);
        }

        public string IdAccthead { get; set; } // フィールドのＩＤ

        public string  CDRmdMaster { get; set; } // 対象マスタコード

        public Nullable<int> NoRec { get; set; } // レコードＮｏ

        public string VerHeadEdition { get; set; } // ヘッダフォーマット編集No

        public string VerHeadTerminal { get; set; } // ヘッダフォーマット下端No

        public string CdtkcSysdbType { get; set; } // ＤＢ種類

        public string Cdao { get; set; } // ＡＯコード

        public string CDCpny { get; set; } // 法人コード

        public string NMCpny { get; set; } // 法人名

        public string KanaCpny { get; set; } // カナ法人名

        public string NMCpnyRprsnt { get; set; } // 代表者名

        public string CatRmdMaster { get; set; } // 社内検収マスタ利用の可否

        public Nullable<int> YmdStart { get; set; } // 処理開始年月日   年(４桁)＋月２桁＋日２桁

        public Nullable<int> BTerm { get; set; } // 基準使用期間

        public string MMSettle1 { get; set; } // 第１月次締日

        public string MMSettle2 { get; set; } // 第２月次締日

        public string DDClosed { get; set; } // 日次締日

        public string PcgCD { get; set; } // パッケージＣＤ

        public string CDBType { get; set; } // 事業システム種類

        public string CDOrg { get; set; } // 組織ＣＤ

        public string NMao { get; set; } // ＡＯ名

        public string KanaAO { get; set; } // カナＡＯ名

        public Nullable<decimal> SaleCostRate1 { get; set; } // 粗利率低１

        public Nullable<decimal> SaleCostRate2 { get; set; } // 粗利率低２

        public Nullable<decimal> SaleCostRate3 { get; set; } // 粗利率低３

        public Nullable<decimal> BVEmployeeCpnyLastYear { get; set; } // 賞与一人法人前年

        public Nullable<decimal> BVEmployeeCpnyLastMonth { get; set; } // 賞与一人法人当年

        public string UseCmtxRtn { get; set; } // 法改Ｘ使用の有無フラグ

        public string NetCmtx { get; set; } // Net加盟種類区分

        public string CmtxMeth { get; set; } // 決済方法登録区分

        public string MainTBPtn { get; set; } // 函取パターン

        public string AbbrTerm { get; set; } // 摘要欄にて顧客ＣＤを表示

        public string JidoFurikae { get; set; } // 自動振替入力

        public string CDAgType { get; set; } // 代理店システム種類

        public string Filler1 { get; set; } // Ｆｉｌｌｅｒ（７文字）

        public string AcctVer { get; set; } // 更新バージョン

        public string CorporateNo { get; set; } // 法人番号

        public string CatPurchase { get; set; } // 発注納品マスタ利用の可否

        public string CatAist { get; set; } // 資産マスタ利用の可否

        public string InnerVersion { get; set; } // 内部バージョン

        public string CatStockCalc { get; set; } // 仕入単価の自動計算

        public string Filler2 { get; set; } // Ｆｉｌｌｅｒ

        public Nullable<decimal> SaleCostRate4 { get; set; } // 粗利率低４

        public string Filler3 { get; set; } // Ｆｉｌｌｅｒ

        public string Separator { get; set; } // フィールド区分

        /// <summary>
        /// When false, GetByteArray writes string.Empty into the 32-wide company-name slot instead
        /// of NMCpny. The call is still made with width 32, so the slot keeps its place in the
        /// layout.
        /// </summary>
        public bool IsChgCpny32NM { get; set; }

        /// <summary>
        /// Same switch for NMao: false sends string.Empty into its 32-wide slot.
        /// </summary>
        public bool IsChgAO32NM { get; set; }

        /// <summary>
        /// バッファー
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public byte[] GetByteArray()
        {
            using (var s = new MemoryStream())
            {
                var writer = new BinaryWriter(s);

                // The order of these calls is the record layout, so moving or resizing any call
                // shifts every later field. The first six calls take widths 4 + 2 + 3 + 1 + 1 + 3
                // = 14.
                TransferDataUtil.StringToSJis(writer,IdAccthead,4); //フィールドのＩＤ
                TransferDataUtil.StringToSJis(writer,CDRmdMaster,2); //対象マスタコード
                TransferDataUtil.NoRecInt32ToUPack(writer,NoRec,3); //レコードＮｏ
                TransferDataUtil.StringToSJis(writer, VerHeadEdition, 1); //ヘッダフォーマット編集No
                TransferDataUtil.StringToSJis(writer, VerHeadTerminal, 1); //ヘッダフォーマット下端No
                TransferDataUtil.StringToSJis(writer,CdtkcSysdbType,3); //ＤＢ種類
                TransferDataUtil.StringToSJis(writer,Cdao,5); //ＡＯコード
                TransferDataUtil.StringToSJis(writer,CDCpny,3); //法人コード
                // Both branches write the slot with width 32, so the flag changes only the
                // content, never the offset of KanaCpny. After this call the widths total 54.
                if (this.IsChgCpny32NM)
                    TransferDataUtil.StringToSJis8140(writer, NMCpny, 32); //法人名
                else
                    TransferDataUtil.StringToSJis8140(writer, string.Empty, 32); //法人名
                TransferDataUtil.StringToSJis(writer,KanaCpny,20); //カナ法人名
                // NMCpnyRprsnt uses the 8140 variant like the other name fields but has no switch,
                // so it is always written from its value.
                TransferDataUtil.StringToSJis8140(writer,NMCpnyRprsnt,24); //代表者名
                TransferDataUtil.StringToSJis(writer,CatRmdMaster,1); //社内検収マスタ

                // YmdStart is an int laid out as a four-digit year, two-digit month and two-digit
                // day (yyyyMMdd), which matches the width of 8.
                TransferDataUtil.Int32ToUZone(writer,YmdStart,8); //処理開始年月日       年(４桁)＋月２桁＋日２桁
                TransferDataUtil.Int32ToUZone(writer, BTerm,3); //基準使用期間
                TransferDataUtil.StringToSJis(writer,MMSettle1,2); //第１月次締日
                TransferDataUtil.StringToSJis(writer,MMSettle2,2); //第２月次締日
                TransferDataUtil.StringToSJis(writer,DDClosed,2); //日次締日
                TransferDataUtil.StringToSJis(writer,PcgCD,2); //パッケージＣＤ
                TransferDataUtil.StringToSJis(writer,CDBType,4); //事業システム種類
                TransferDataUtil.StringToSJis(writer,CDOrg,2); //組織ＣＤ
                // Up to here the widths total 124. The AO name slot is 32 wide whichever branch
                // runs, giving 156.
                if (this.IsChgAO32NM)
                    TransferDataUtil.StringToSJis8140(writer, NMao, 32); //ＡＯ名
                else
                    TransferDataUtil.StringToSJis8140(writer, string.Empty, 32); //ＡＯ名
                TransferDataUtil.StringToSJis(writer,KanaAO,20); //カナＡＯ名
                // The five rate and amount fields are nullable decimals passed unchanged to
                // DecimalToUZone with widths 4, 4, 4, 5 and 5. This method does no rounding or
                // scaling of its own.
                TransferDataUtil.DecimalToUZone(writer,SaleCostRate1,4); //粗利率低１
                TransferDataUtil.DecimalToUZone(writer,SaleCostRate2,4); //粗利率低２
                TransferDataUtil.DecimalToUZone(writer,SaleCostRate3,4); //粗利率低３
                TransferDataUtil.DecimalToUZone(writer,BVEmployeeCpnyLastYear,5); //賞与一人法人前年
                TransferDataUtil.DecimalToUZone(writer,BVEmployeeCpnyLastMonth,5); //賞与一人法人当年
                TransferDataUtil.StringToSJis(writer,UseCmtxRtn,1); //法改Ｘ使用の有無ﾌﾗｸﾞ
                TransferDataUtil.StringToSJis(writer,NetCmtx,1); //Net加盟種類区分
                TransferDataUtil.StringToSJis(writer,CmtxMeth,1); //決済方法登録区分
                TransferDataUtil.StringToSJis(writer,MainTBPtn,1); //函取パターン
                TransferDataUtil.StringToSJis(writer,AbbrTerm,1); //摘要欄にて顧客CDを表示
                TransferDataUtil.StringToSJis(writer,JidoFurikae,1); //自動振替入力
                TransferDataUtil.StringToSJis(writer,CDAgType,4); //代理店システム種類
                TransferDataUtil.StringToSJis(writer,Filler1,7); //Ｆｉｌｌｅｒ（７文字）
                TransferDataUtil.StringToSJis(writer,AcctVer,1); //更新バージョン
                // CorporateNo has width 13, and with it the running total reaches 229.
                TransferDataUtil.StringToSJis(writer,CorporateNo,13); //法人番号
                TransferDataUtil.StringToSJis(writer,CatPurchase,1); //発注納品マスタ利用の可否
                TransferDataUtil.StringToSJis(writer,CatAist,1); //資産マスタ利用の可否
                TransferDataUtil.StringToSJis(writer,InnerVersion,3); //内部バージョン
                TransferDataUtil.StringToSJis(writer,CatStockCalc,1); //仕入単価の自動計算
                TransferDataUtil.StringToSJis(writer,Filler2,2); //Ｆｉｌｌｅｒ
                // SaleCostRate4 sits after the flag fields rather than beside the other three
                // rates. The layout position, not the name, decides where it goes.
                TransferDataUtil.DecimalToUZone(writer,SaleCostRate4,4); //粗利率低４
                TransferDataUtil.StringToSJis(writer,Filler3,14); //Ｆｉｌｌｅｒ

                // The separator ends the record, and with it the width arguments sum to 256.
                TransferDataUtil.StringToSJis(writer,Separator,1); //フィールド区分
                // Closing flushes the writer. ToArray still works on the closed MemoryStream.
                writer.Close();
                return s.ToArray();
            }
        }
    }

    #endregion
}
