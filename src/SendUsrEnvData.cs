/*
 * Builds the user environment record sent to the host. GetByteArray writes 69 string properties in
 * a fixed order, each through StringToSJis with its own width, into a 256-wide record. Every field
 * is text, including counts, dates and version numbers, so any formatting of those values is the
 * caller's job; nothing here converts or checks them. There is no conditional slot, no separator
 * field and no read path. The positions below count the widths passed, starting from zero.
 */
using System;
using System.IO;
using SELROTEC.ACSystem.ACCommon.LegacyUtil;

namespace SELROTEC.ACSystem.Fxn.Client
{
    public class SendUsrEnvData
    {
        /// <summary>
        /// InitializeData(this) runs first, so whatever values it assigns are what GetByteArray
        /// writes for properties the caller leaves unset.
        /// </summary>
        public SendUsrEnvData()
        {
            TransferDataUtil.InitializeData(this);
        }
        /// <summary>
        /// IdUserEnv, CDLayOut, Cdao and CDCpny form an 11-wide lead-in (2+1+5+3), so SyohinCD
        /// starts at position 11.
        /// </summary>
        public string IdUserEnv { get; set; }
        public string CDLayOut { get; set; }
        public string Cdao { get; set; }
        public string CDCpny { get; set; }
        public string SyohinCD { get; set; }
        public string Version { get; set; }
        public string OSknd { get; set; }
        public string OSversion { get; set; }
        /// <summary>
        /// FxJointFlg through StaffUniteWay each take one width and sit at positions 30–35,
        /// directly after OSversion.
        /// </summary>
        public string FxJointFlg { get; set; }
        public string SXJointFlg { get; set; }
        public string PXJointFlg { get; set; }
        public string CstmUniteWay { get; set; }
        public string ClssUniteWay { get; set; }
        public string StaffUniteWay { get; set; }
        public string RakuichiFlg { get; set; }
        public string Fx2CenterSendKnd { get; set; }
        public string Fx2SlipAutoKnd { get; set; }
        public string Fx2ChecknoIPknd { set; get; }
        public string Fx2SlipCstmKnd { get; set; }
        public string Fx2AssetslKnd { get; set; }
        public string Fx2ForcePrtKnd { get; set; }
        public string Fx2BuyIPknd { get; set; }
        /// <summary>
        /// Fx2PswdCnt and Fx2BumonCnt are strings written with width 3 each, at positions 44–46 and
        /// 47–49. They are passed as text, not through a numeric writer.
        /// </summary>
        public string Fx2PswdCnt { get; set; }
        public string Fx2BumonCnt { get; set; }
        public string SikinMenuFlg { get; set; }
        public string PX2WtaikeiKbn { get; set; }
        public string PX2WsikyuBI { get; set; }
        public string Afile1Flg { get; set; }
        public string FmsFlg { get; set; }
        public string Sfile1Flg { get; set; }
        public string Daycoxflg { get; set; }
        public string MasFlg { get; set; }
        public string PX2Flg { get; set; }
        /// <summary>
        /// PX2SakuseiYmd takes width 8, at positions 63–70.
        /// </summary>
        public string PX2SakuseiYmd { get; set; }
        public string PX2ProKbn { get; set; }
        public string PX2ModelKbn { get; set; }
        public string PX2TaikeiKbn { get; set; }
        public string PX2SikyuBI { get; set; }
        public string PX2BumonSU { get; set; }
        public string PX2SyainSU1 { get; set; }
        public string PX2SyainSU2 { get; set; }
        /// <summary>
        /// PX2Bank1 and PX2Bank2 have different widths, 2 and 3, and the two Komoku fields after
        /// them take 2 each. The fields that follow depend on each of these exact widths.
        /// </summary>
        public string PX2Bank1 { get; set; }
        public string PX2Bank2 { get; set; }
        public string PX2Komoku1 { get; set; }
        public string PX2Komoku2 { get; set; }
        /// <summary>
        /// SX2Flg, SX2LastYmd and SX2Ver take widths 1, 8 and 5, at positions 95–108.
        /// </summary>
        public string SX2Flg { get; set; }
        public string SX2LastYmd { get; set; }
        public string SX2Ver { get; set; }
        public string UseMsdeVer { get; set; }
        public string UseKrjk { get; set; }
        /// <summary>
        /// Filler1 is a 3-wide spare slot at positions 111–113, between UseKrjk and Fx2ModelKbn.
        /// </summary>
        public string Filler1 { get; set; }
        public string Fx2ModelKbn { get; set; }
        public string Fx2SiwakeNo { get; set; }
        /// <summary>
        /// Fx2TegataFlg through Fx2IkoFlg are seven one-wide flags at positions 123–129, after the
        /// 8-wide Fx2SiwakeNo.
        /// </summary>
        public string Fx2TegataFlg { get; set; }
        public string Fx2BumonFlg { get; set; }
        public string Fx2SikinFlg { get; set; }
        public string Fx2KamokutoriFlg { get; set; }
        public string Fx2BumonGakFlg { get; set; }
        public string Fx2TanaFlg { get; set; }
        public string Fx2IkoFlg { get; set; }
        /// <summary>
        /// EntSyoriYmd starts at position 130. The Den fields after it take 8, 5, 1 and 1.
        /// </summary>
        public string EntSyoriYmd { get; set; }
        public string DenSyohinCD { get; set; }
        public string DenVer { get; set; }
        public string DenHousiki { get; set; }
        public string DenProtocol { get; set; }
        public string Filler2 { get; set; }
        /// <summary>
        /// Filler3 is a 30-wide slot at positions 162–191. Like the other fillers, it is written
        /// from whatever the property holds; nothing here forces it to spaces.
        /// </summary>
        public string Filler3 { get; set; }
        public string DenSyoriYmd { get; set; }
        /// <summary>
        /// Filler4 is the last field. DenSyoriYmd ends at position 199, and Filler4 covers 200–255
        /// to complete the 256-wide record.
        /// </summary>
        public string Filler4 { get; set; }

        /// <summary>
        /// データを解析し中身をバイナリ型にいれます。
        /// </summary>
        public byte[] GetByteArray()
        {
            // The widths written here total 256. Running totals are 30 through OSversion, 111
            // before Filler1, 162 before Filler3 and 200 before Filler4. Reordering or resizing
            // any field moves every later offset.
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    // 1.IdUserEnv：ユーザ環境ヘッダー-コード
                    TransferDataUtil.StringToSJis(writer, this.IdUserEnv, 2);
                    // 2.CDLayOut：ユーザ環境ヘッダ-ファイルレイアウト
                    TransferDataUtil.StringToSJis(writer, this.CDLayOut, 1);
                    // 3.Cdao：DAOのデータベース生成文字列
                    TransferDataUtil.StringToSJis(writer, this.Cdao, 5);
                    // 4.CDCpny：ヘッダ-会社コード
                    TransferDataUtil.StringToSJis(writer, this.CDCpny, 3);
                    // 5.SyohinCD：製品ＩＤ
                    TransferDataUtil.StringToSJis(writer, this.SyohinCD, 8);
                    // 6.Version：バージョン
                    TransferDataUtil.StringToSJis(writer, this.Version, 5);
                    // 7.OSknd：使用ＯＳコード
                    TransferDataUtil.StringToSJis(writer, this.OSknd, 1);
                    // 8.OSversion：使用ＯＳバージョン番号
                    TransferDataUtil.StringToSJis(writer, this.OSversion, 5);
                    // 9.FxJointFlg：財務システム連携フラグ
                    TransferDataUtil.StringToSJis(writer, this.FxJointFlg, 1);
                    // 10.SXJointFlg：中小企業システム連携フラグ
                    TransferDataUtil.StringToSJis(writer, this.SXJointFlg, 1);
                    // 11.PXJointFlg：人事給与ソリューション連携フラグ
                    TransferDataUtil.StringToSJis(writer, this.PXJointFlg, 1);
                    // 12.CstmUniteWay：取引先整理方法
                    TransferDataUtil.StringToSJis(writer, this.CstmUniteWay, 1);
                    // 13.ClssUniteWay：科目整理方法
                    TransferDataUtil.StringToSJis(writer, this.ClssUniteWay, 1);
                    // 14.StaffUniteWay：担当者整理方法
                    TransferDataUtil.StringToSJis(writer, this.StaffUniteWay, 1);
                    // 15.RakuichiFlg：初期一致フラグ
                    TransferDataUtil.StringToSJis(writer, this.RakuichiFlg, 1);
                    // 16.Fx2CenterSendKnd：電友用センター送種類
                    TransferDataUtil.StringToSJis(writer, this.Fx2CenterSendKnd, 1);
                    // 17.Fx2SlipAutoKnd：自動仕訳種類
                    TransferDataUtil.StringToSJis(writer, this.Fx2SlipAutoKnd, 1);
                    // 18.Fx2ChecknoIPknd：小切手番号＆裏書保証番号種類
                    TransferDataUtil.StringToSJis(writer, this.Fx2ChecknoIPknd, 1);
                    // 19.Fx2SlipCstmKnd：仕訳取引先名選択フラグ
                    TransferDataUtil.StringToSJis(writer, this.Fx2SlipCstmKnd, 1);
                    // 20.Fx2AssetslKnd：資産項目シート出力種類
                    TransferDataUtil.StringToSJis(writer, this.Fx2AssetslKnd, 1);
                    // 21.Fx2ForcePrtKnd：仕様書出力種類取得
                    TransferDataUtil.StringToSJis(writer, this.Fx2ForcePrtKnd, 1);
                    // 22.Fx2BuyIPknd：手形番号種類
                    TransferDataUtil.StringToSJis(writer, this.Fx2BuyIPknd, 1);
                    // 23.Fx2PswdCnt：無応答終了時間
                    TransferDataUtil.StringToSJis(writer, this.Fx2PswdCnt, 3);
                    // 24.Fx2BumonCnt：無作業警告時間
                    TransferDataUtil.StringToSJis(writer, this.Fx2BumonCnt, 3);
                    // 25.SikinMenuFlg：資産メニュー表示フラグ
                    TransferDataUtil.StringToSJis(writer, this.SikinMenuFlg, 1);
                    // 26.PX2WtaikeiKbn：体系区分
                    TransferDataUtil.StringToSJis(writer, this.PX2WtaikeiKbn, 3);
                    // 27.PX2WsikyuBI：支給日基準＿Ｉ
                    TransferDataUtil.StringToSJis(writer, this.PX2WsikyuBI, 3);
                    // 28.Afile1Flg：一括Ａフアイル出力時エラー処理方法
                    TransferDataUtil.StringToSJis(writer, this.Afile1Flg, 1);
                    // 29.FmsFlg：ＦＭＳ連携フラグ
                    TransferDataUtil.StringToSJis(writer, this.FmsFlg, 1);
                    // 30.Sfile1Flg：（資産）中仕訳ファイル有無
                    TransferDataUtil.StringToSJis(writer, this.Sfile1Flg, 1);
                    // 31.Daycoxflg：DAYCO雇用調整助成金連携フラグ
                    TransferDataUtil.StringToSJis(writer, this.Daycoxflg, 1);
                    // 32.MasFlg：給与マスタ一括同期設定
                    TransferDataUtil.StringToSJis(writer, this.MasFlg, 1);
                    // 33.PX2Flg：年末調整ファイルパス有無区分
                    TransferDataUtil.StringToSJis(writer, this.PX2Flg, 1);
                    // 34.PX2SakuseiYmd：年末調整資料作成年月日
                    TransferDataUtil.StringToSJis(writer, this.PX2SakuseiYmd, 8);
                    // 35.PX2ProKbn：プログラム共通区分
                    TransferDataUtil.StringToSJis(writer, this.PX2ProKbn, 1);
                    // 36.PX2ModelKbn：適用企業区分
                    TransferDataUtil.StringToSJis(writer, this.PX2ModelKbn, 1);
                    // 37.PX2TaikeiKbn：基準額適用区分
                    TransferDataUtil.StringToSJis(writer, this.PX2TaikeiKbn, 1);
                    // 38.PX2SikyuBI：支給日締日
                    TransferDataUtil.StringToSJis(writer, this.PX2SikyuBI, 1);
                    // 39.PX2BumonSU：部門数
                    TransferDataUtil.StringToSJis(writer, this.PX2BumonSU, 3);
                    // 40.PX2SyainSU1：締処理社員数１
                    TransferDataUtil.StringToSJis(writer, this.PX2SyainSU1, 4);
                    // 41.PX2SyainSU2：締処理社員数２
                    TransferDataUtil.StringToSJis(writer, this.PX2SyainSU2, 4);
                    // 42.PX2Bank1：自動作成要素コード（控除項目１）
                    TransferDataUtil.StringToSJis(writer, this.PX2Bank1, 2);
                    // 43.PX2Bank2：自動作成要素コード（控除項目２）
                    TransferDataUtil.StringToSJis(writer, this.PX2Bank2, 3);
                    // 44.PX2Komoku1：自動作成要素コード（年調記載情報１）
                    TransferDataUtil.StringToSJis(writer, this.PX2Komoku1, 2);
                    // 45.PX2Komoku2：自動作成要素コード（年調記載情報２）
                    TransferDataUtil.StringToSJis(writer, this.PX2Komoku2, 2);
                    // 46.SX2Flg: 財→中 同期済フラグ
                    TransferDataUtil.StringToSJis(writer, this.SX2Flg, 1);
                    // 47.SX2LastYmd：最終マスタ更新年月日
                    TransferDataUtil.StringToSJis(writer, this.SX2LastYmd, 8);
                    // 48.SX2Ver：中 バージョン
                    TransferDataUtil.StringToSJis(writer, this.SX2Ver, 5);
                    // 49.UseMsdeVer：使用エンジン区分
                    TransferDataUtil.StringToSJis(writer, this.UseMsdeVer, 1);
                    // 50.UseKrjk：酒類を利用する
                    TransferDataUtil.StringToSJis(writer, this.UseKrjk, 1);
                    // 51.Filler1：予備１
                    TransferDataUtil.StringToSJis(writer, this.Filler1, 3);
                    // 52.Fx2ModelKbn：（電友）適用企業区分
                    TransferDataUtil.StringToSJis(writer, this.Fx2ModelKbn, 1);
                    // 53.Fx2SiwakeNo：（電友）個人規定－未使用（９）
                    TransferDataUtil.StringToSJis(writer, this.Fx2SiwakeNo, 8);
                    // 54.Fx2TegataFlg：（電友）手形記入を行うかのフラグ
                    TransferDataUtil.StringToSJis(writer, this.Fx2TegataFlg, 1);
                    // 55.Fx2BumonFlg：（電友）部門記入を行うかのフラグ
                    TransferDataUtil.StringToSJis(writer, this.Fx2BumonFlg, 1);
                    // 56.Fx2SikinFlg：（電友）資金繰り記入を行うかのフラグ
                    TransferDataUtil.StringToSJis(writer, this.Fx2SikinFlg, 1);
                    // 57.Fx2KamokutoriFlg：（電友）科目順取引先入力モードフラグ
                    TransferDataUtil.StringToSJis(writer, this.Fx2KamokutoriFlg, 1);
                    // 58.Fx2BumonGakFlg：（電友）部門金額計算保存モード
                    TransferDataUtil.StringToSJis(writer, this.Fx2BumonGakFlg, 1);
                    // 59.Fx2TanaFlg：（電友）棚卸入力の科目順行きり、品名順整理フラグ
                    TransferDataUtil.StringToSJis(writer, this.Fx2TanaFlg, 1);
                    // 60.Fx2IkoFlg：（電友）移行完了フラグ
                    TransferDataUtil.StringToSJis(writer, this.Fx2IkoFlg, 1);
                    // 61.EntSyoriYmd：企業一括伝刺使用開始年月日
                    TransferDataUtil.StringToSJis(writer, this.EntSyoriYmd, 8);
                    // 62.DenSyohinCD：企業一括伝送クライアントプログラムＩＤ
                    TransferDataUtil.StringToSJis(writer, this.DenSyohinCD, 8);
                    // 63.DenVer：企業一括伝送クライアントプログラムバージョン
                    TransferDataUtil.StringToSJis(writer, this.DenVer, 5);
                    // 64.DenHousiki：企業一括伝送時の伝送方式の規準
                    TransferDataUtil.StringToSJis(writer, this.DenHousiki, 1);
                    // 65.DenProtocol：企業一括伝送時のプロトコル
                    TransferDataUtil.StringToSJis(writer, this.DenProtocol, 1);
                    // 66.Filler2：予備
                    TransferDataUtil.StringToSJis(writer, this.Filler2, 9);
                    // 67.Filler3：新会計企業一括処理が使用するデータ領域
                    TransferDataUtil.StringToSJis(writer, this.Filler3, 30);
                    // 68.DenSyoriYmd：企業一括伝送処理適用完了年月日
                    TransferDataUtil.StringToSJis(writer, this.DenSyoriYmd, 8);
                    // 69.Filler4：予備
                    TransferDataUtil.StringToSJis(writer, this.Filler4, 56);

                    // Close flushes the writer and closes the MemoryStream. ToArray still returns
                    // the written bytes from a closed MemoryStream, so the complete record is
                    // returned.
                    writer.Close();
                    return ms.ToArray();
                }
            }
        }
    }
}
