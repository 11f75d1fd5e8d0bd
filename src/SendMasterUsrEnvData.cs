/*
 * Builds the user-environment record as a byte array by writing every property, in one fixed
 * order, through TransferDataUtil.StringToSJis with a width per field. All properties are strings,
 * so versions, counts and year-month-day values go out as text through the same helper as the
 * flags. The widths add up to 256. The class has no reader, so the layout exists only in the order
 * and widths of the calls in GetByteArray.
 */
namespace SELROTEC.ACSystem.Fxn.Client
{
    using System.IO;

    #region "送信用ユーザ環境情報(２５６バイトから)"

    public class SendMasterUsrEnvData
    {
        public SendMasterUsrEnvData()
        {
            // The constructor is the only setup. Any property the caller leaves alone keeps
            // whatever InitializeData gave it when GetByteArray writes it.
            TransferDataUtil.InitializeData(this);
        }

        public string IdUserEnv { get; set; } // フィールドのＩＤ

        /// <summary>
        /// CDLayOut is one wide and follows the 2-wide IdUserEnv, so the AO code starts after 3
        /// positions.
        /// </summary>
        public string CDLayOut { get; set; } // 操作CD

        public string Cdao { get; set; } // ＡＯコード

        public string CDCpny { get; set; } // 法人コード

        public string SyohinCD{ get; set; } // 商品コード

        public string Version{ get; set; } // プロトコルVERSION 通信プロトコルのVERSION

        public string OSknd{ get; set; } // OS区分

        public string OSversion{ get; set; } // OSVERSION

        public string FxJointFlg{ get; set; } // ＦＸ連携状態 Ａ、Ｃネットの連携状態

        public string SXJointFlg{ get; set; } // 給与人事賞与連携状態

        public string PXJointFlg{ get; set; } // 就業給与連携状態

        public string CstmUniteWay{ get; set; } // 名寄せの仕方（得意先）

        public string ClssUniteWay{ get; set; } // 名寄せの仕方（事業）

        public string StaffUniteWay{ get; set; } // 名寄せの仕方（担当者）

        public string RakuichiFlg{ get; set; } // 日次自動ウインドウ出力有無ﾌﾗｸﾞ

        /// <summary>
        /// The Fx2 settings are all strings, even where a name suggests a kind or a count. Each is
        /// written as text at its width.
        /// </summary>
        public string Fx2CenterSendKnd{ get; set; } // ＦＸ２＞システム設定＞情報セン

        public string Fx2SlipAutoKnd{ get; set; } // ＦＸ２＞システム設定＞日次自動作

        public string Fx2ChecknoIPknd{ get; set; } // ＦＸ２＞システム設定＞小切手番号

        public string Fx2SlipCstmKnd{ get; set; } // ＦＸ２＞システム設定＞伝票入力順

        public string Fx2AssetslKnd{ get; set; } // ＦＸ２＞システム設定＞日付入力要

        public string Fx2ForcePrtKnd{ get; set; } // ＦＸ２＞システム設定＞強制印刷プ

        public string Fx2BuyIPknd{ get; set; } // ＦＸ２＞システム設定＞仕入単価計

        /// <summary>
        /// Fx2PswdCnt and Fx2BumonCnt are counts kept as strings and written 3 wide, so whoever
        /// sets them supplies them already formatted.
        /// </summary>
        public string Fx2PswdCnt{ get; set; } // ＦＸ２＞システム設定＞パスワード

        public string Fx2BumonCnt{ get; set; } // ＦＸ２＞システム設定＞部門数

        public string SikinMenuFlg{ get; set; } // ｓｕｍ資金管理メニュー区分

        public string PX2WtaikeiKbn{ get; set; } // ＰＸ２＞標準時間給設定＞ワーク体

        public string PX2WsikyuBI{ get; set; } // ＰＸ２＞標準時間給設定＞ワーク支

        public string Afile1Flg{ get; set; } // 低版エラー（Ａファイル）

        public string FmsFlg{ get; set; } // 低版エラー（ＦＭＳ版）

        public string Sfile1Flg{ get; set; } // 低版エラー（Ｓファイル）

        public string Daycoxflg{ get; set; } // システム務日付

        public string MasFlg{ get; set; } // マスタOverFLG

        public string PX2Flg{ get; set; } // ＰＸ２フラグ

        public string PX2SakuseiYmd{ get; set; } // ＰＸ２＞パラメーター作成年月日（

        public string PX2ProKbn{ get; set; } // ＰＸ２＞工順区分

        public string PX2ModelKbn{ get; set; } // ＰＸ２＞モデル区分

        public string PX2TaikeiKbn{ get; set; } // ＰＸ２＞体系区分

        public string PX2SikyuBI{ get; set; } // ＰＸ２＞支給根拠

        public string PX2BumonSU{ get; set; } // ＰＸ２＞部門数

        public string PX2SyainSU1{ get; set; } // ＰＸ２＞社員数１

        public string PX2SyainSU2{ get; set; } // ＰＸ２＞社員数２

        public string PX2Bank1{ get; set; } // ＰＸ２＞控除務銀行１

        public string PX2Bank2{ get; set; } // ＰＸ２＞控除務銀行２

        public string PX2Komoku1{ get; set; } // ＰＸ２＞集計項目グループ１

        public string PX2Komoku2{ get; set; } // ＰＸ２＞集計項目グループ２

        public string SX2Flg{ get; set; } // ＳＸ２フラグ

        public string SX2LastYmd{ get; set; } // ＳＸ２＞最終更新年月日

        public string SX2Ver{ get; set; } // ＳＸ２＞バージョン

        public string UseMsdeVer{ get; set; } // コンポーネント利用(mdac or msde)区分

        public string UseKrjk{ get; set; } // コンポーネント利用区分Excel上書き区分

        public string Filler1{ get; set; } // Filler

        public string Fx2ModelKbn{ get; set; } // ＦＸ２＞モデルＣＤ

        public string Fx2SiwakeNo{ get; set; } // ＦＸ２＞仕訳ＮＯ

        public string Fx2TegataFlg{ get; set; } // ＦＸ２＞手形備考フラグ

        public string Fx2BumonFlg{ get; set; } // ＦＸ２＞部門 ＣＤ有無

        public string Fx2SikinFlg{ get; set; } // ＦＸ２＞資金計上

        public string Fx2KamokutoriFlg{ get; set; } // ＦＸ２＞科目取込フラグ

        public string Fx2BumonGakFlg{ get; set; } // ＦＸ２＞部門獲得フラグ

        public string Fx2TanaFlg{ get; set; } // ＦＸ２＞棚資産フラグ

        public string Fx2IkoFlg{ get; set; } // ＦＸ２＞摘要移行フラグ

        /// <summary>
        /// EntSyoriYmd, PX2SakuseiYmd, SX2LastYmd and DenSyoriYmd are all 8-wide strings rather
        /// than numeric fields.
        /// </summary>
        public string EntSyoriYmd{ get; set; } // ＦＸ２＞＞初期処理年月日

        public string DenSyohinCD{ get; set; } // 伝票商品CD

        public string DenVer{ get; set; } // 伝票VER

        public string DenHousiki{ get; set; } // 伝票方式

        public string DenProtocol{ get; set; } // 伝票プロトコル

        public string Filler2{ get; set; } // Filler2

        public string Filler3{ get; set; } // Filler3

        public string DenSyoriYmd{ get; set; } // 伝票処理年月日

        public string Filler4{ get; set; } // Filler4
        #region "メソッド"

        /// <summary>
        /// Reordering or resizing any call moves every field after it, so a change here alters the
        /// whole record. This method does no length check of its own on values wider than their
        /// slot.
        /// </summary>
        public byte[] GetByteArray()
        {
            using (var s = new MemoryStream())
            {
                var writer = new BinaryWriter(s);

                // The identifying block from IdUserEnv through OSversion takes 2 + 1 + 5 + 3 + 8 +
                // 5 + 1 + 5 = 30.
                TransferDataUtil.StringToSJis(writer,IdUserEnv,2); //フィールドのＩＤ
                TransferDataUtil.StringToSJis(writer,CDLayOut,1); //操作CD
                TransferDataUtil.StringToSJis(writer,Cdao,5); //ＡＯコード
                TransferDataUtil.StringToSJis(writer,CDCpny,3); //法人コード
                TransferDataUtil.StringToSJis(writer,SyohinCD,8); //商品コード
                TransferDataUtil.StringToSJis(writer,Version,5); //プロトコルVERSION
                TransferDataUtil.StringToSJis(writer,OSknd,1); //OS区分
                TransferDataUtil.StringToSJis(writer,OSversion,5); //OSVERSION
                // Three link flags, three grouping flags and RakuichiFlg are each width 1, which
                // brings the total to 37.
                TransferDataUtil.StringToSJis(writer,FxJointFlg,1); //ＦＸ連携状態
                TransferDataUtil.StringToSJis(writer,SXJointFlg,1); //給与人事賞与連携状態
                TransferDataUtil.StringToSJis(writer,PXJointFlg,1); //就業給与連携状態
                TransferDataUtil.StringToSJis(writer,CstmUniteWay,1); //名寄せの仕方（得意先）
                TransferDataUtil.StringToSJis(writer,ClssUniteWay,1); //名寄せの仕方（事業）
                TransferDataUtil.StringToSJis(writer,StaffUniteWay,1); //名寄せの仕方（担当者）
                TransferDataUtil.StringToSJis(writer,RakuichiFlg,1); //日次自動ウインドウ出力有無ﾌﾗｸﾞ
                // The next seven fields are one byte each.
                TransferDataUtil.StringToSJis(writer,Fx2CenterSendKnd,1); //資料／送信２文字目トリガ値
                TransferDataUtil.StringToSJis(writer,Fx2SlipAutoKnd,1); //伝票／自動６文字目トリガ値
                TransferDataUtil.StringToSJis(writer,Fx2ChecknoIPknd,1); //小切手／ＩＰ３文字目トリガ値
                TransferDataUtil.StringToSJis(writer,Fx2SlipCstmKnd,1); //伝票／顧客６文字目トリガ値
                TransferDataUtil.StringToSJis(writer,Fx2AssetslKnd,1); //資産明細／入力要３文字目トリガ値
                TransferDataUtil.StringToSJis(writer,Fx2ForcePrtKnd,1); //強制プリント／ＰＯ３文字目トリガ
                TransferDataUtil.StringToSJis(writer,Fx2BuyIPknd,1); //仕入単価自動計算／ＩＰ７文字目ト
                // After the seven one-wide fields the total is 44. These two 3-wide counts bring
                // it to 50.
                TransferDataUtil.StringToSJis(writer,Fx2PswdCnt,3); //パスワード再入力回数
                TransferDataUtil.StringToSJis(writer,Fx2BumonCnt,3); //部門数／部門ｺｰﾄﾞ桁数からの計算値
                TransferDataUtil.StringToSJis(writer,SikinMenuFlg,1); //簡易資金管理メニュー表示区分
                // SikinMenuFlg made the total 51. The two 3-wide PX2W fields bring it to 57.
                TransferDataUtil.StringToSJis(writer,PX2WtaikeiKbn,3); //Ｗｺｰﾄﾞ（労務標準原価レコード用）
                TransferDataUtil.StringToSJis(writer,PX2WsikyuBI,3); //Ｗｺｰﾄﾞ（労務標準原価レコード用）
                // Afile1Flg through PX2Flg are six one-wide flags, ending at 63.
                TransferDataUtil.StringToSJis(writer,Afile1Flg,1); //Ａファイル存在フラグ
                TransferDataUtil.StringToSJis(writer,FmsFlg,1); //低版エラー７０版（ＦＭＳ版）
                TransferDataUtil.StringToSJis(writer,Sfile1Flg,1); //Ｓファイル存在フラグ
                TransferDataUtil.StringToSJis(writer,Daycoxflg,1); //システム業務日付
                TransferDataUtil.StringToSJis(writer,MasFlg,1); //マスタOverFFLG
                TransferDataUtil.StringToSJis(writer,PX2Flg,1); //ＰＸ２から出た時の状態
                // PX2SakuseiYmd takes the total from 63 to 71.
                TransferDataUtil.StringToSJis(writer,PX2SakuseiYmd,8); //ＰＸ２パラメーター作成年月日
                TransferDataUtil.StringToSJis(writer,PX2ProKbn,1); //ＰＸ２工順区分
                TransferDataUtil.StringToSJis(writer,PX2ModelKbn,1); //ＰＸ２モデル区分
                TransferDataUtil.StringToSJis(writer,PX2TaikeiKbn,1); //ＰＸ２体系区分
                TransferDataUtil.StringToSJis(writer,PX2SikyuBI,1); //ＰＸ２支給根拠
                // The four one-wide PX2 codes end at 75. PX2BumonSU and the two staff counts add 3
                // + 4 + 4, for 86.
                TransferDataUtil.StringToSJis(writer,PX2BumonSU,3); //ＰＸ２部門数
                TransferDataUtil.StringToSJis(writer,PX2SyainSU1,4); //ＰＸ２社員数
                TransferDataUtil.StringToSJis(writer,PX2SyainSU2,4); //ＰＸ２社員数
                // The bank fields differ in width, 2 then 3, and the two group fields take 2 each,
                // ending at 95.
                TransferDataUtil.StringToSJis(writer,PX2Bank1,2); //ＰＸ２控除務銀行１
                TransferDataUtil.StringToSJis(writer,PX2Bank2,3); //ＰＸ２控除務銀行２
                TransferDataUtil.StringToSJis(writer,PX2Komoku1,2); //ＰＸ２集計項目グループ１
                TransferDataUtil.StringToSJis(writer,PX2Komoku2,2); //ＰＸ２集計項目グループ２
                // SX2Flg, SX2LastYmd and SX2Ver take 1 + 8 + 5, reaching 109.
                TransferDataUtil.StringToSJis(writer,SX2Flg,1); //ＳＸ２から出た時の状態
                TransferDataUtil.StringToSJis(writer,SX2LastYmd,8); //ＳＸ２パラメーター最終更新年月日
                TransferDataUtil.StringToSJis(writer,SX2Ver,5); //ＳＸ２バージョン
                // The two component flags and the 3-wide Filler1 bring the total to 114.
                TransferDataUtil.StringToSJis(writer,UseMsdeVer,1); //コンポーネント利用(mdac or msde)区分
                TransferDataUtil.StringToSJis(writer,UseKrjk,1); //コンポーネント利用区分 Excel上書き区分
                TransferDataUtil.StringToSJis(writer,Filler1,3); //Filler 
                // Fx2ModelKbn, the 8-wide Fx2SiwakeNo and seven one-wide flags follow, ending at
                // 130.
                TransferDataUtil.StringToSJis(writer,Fx2ModelKbn,1); //ＦＸモデルＣＤ
                TransferDataUtil.StringToSJis(writer,Fx2SiwakeNo,8); //ＦＸ仕訳ＮＯ
                TransferDataUtil.StringToSJis(writer,Fx2TegataFlg,1); //ＦＸ手形備考フラグ
                TransferDataUtil.StringToSJis(writer,Fx2BumonFlg,1); //ＦＸ部門ＣＤ＞有無
                TransferDataUtil.StringToSJis(writer,Fx2SikinFlg,1); //ＦＸ資金計上
                TransferDataUtil.StringToSJis(writer,Fx2KamokutoriFlg,1); //ＦＸ科目取込フラグ
                TransferDataUtil.StringToSJis(writer,Fx2BumonGakFlg,1); //ＦＸ部門別取引獲得フラグ
                TransferDataUtil.StringToSJis(writer,Fx2TanaFlg,1); //ＦＸ棚資産フラグ
                TransferDataUtil.StringToSJis(writer,Fx2IkoFlg,1); //ＦＸ摘要移行フラグ
                // EntSyoriYmd adds 8, for 138. DenSyohinCD, DenVer, DenHousiki and DenProtocol
                // then add 8 + 5 + 1 + 1, for 153.
                TransferDataUtil.StringToSJis(writer,EntSyoriYmd,8); //ＦＸ＞＞初期処理年月日
                TransferDataUtil.StringToSJis(writer,DenSyohinCD,8); //伝票商品ＣＤ
                TransferDataUtil.StringToSJis(writer,DenVer,5); //伝票ＶＥＲ
                TransferDataUtil.StringToSJis(writer,DenHousiki,1); //伝票方式
                TransferDataUtil.StringToSJis(writer,DenProtocol,1); //伝票プロトコル
                // Filler2 and Filler3 are written from their properties like any other field,
                // taking 9 and 30 to reach 192.
                TransferDataUtil.StringToSJis(writer,Filler2,9); //Ｆｉｌｌｅｒ
                TransferDataUtil.StringToSJis(writer,Filler3,30); //Ｆｉｌｌｅｒ
                // DenSyoriYmd fills positions 192 to 200, between two fillers. The 56-wide Filler4
                // then closes the record at 256.
                TransferDataUtil.StringToSJis(writer,DenSyoriYmd,8); //伝票処理年月日
                TransferDataUtil.StringToSJis(writer,Filler4,56); //Ｆｉｌｌｅｒ
                // No separator field ends this record. Close flushes the writer, and ToArray still
                // works on the closed MemoryStream.
                writer.Close();
                return s.ToArray();
            }
        }
        #endregion
    }

    #endregion
}
