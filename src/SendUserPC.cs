/*
 * Serializes one fixed-layout record. The constructor runs TransferDataUtil.InitializeData, the
 * caller fills the properties, and GetByteArray writes them in a fixed order and returns the
 * bytes. Every field except NoRec is a string written through StringToSJis with its width, so
 * version numbers and flags are passed in as text already formatted.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SELROTEC.ACSystem.ACCommon.LegacyUtil;

//
// ユーザーPC情報送信データ定義クラス
//

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// ユーザーPC情報定義クラス
    /// </summary>
    public class SendUserPC
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendUserPC()
        {
            // フィールド初期化用処理（必ずコンストラクタの先頭で実施する）
            TransferDataUtil.InitializeData(this);
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 識別コード(ASC)
        /// </summary>
        public String IdUserPC { get; set; }
        /// <summary>
        /// ＭＲＤ区分(ASC)
        /// </summary>
        public String CDRmdMaster { get; set; }
        /// <summary>
        /// 処理レコード数
        /// </summary>
        public Int32? NoRec { get; set; }
        /// <summary>
        /// ヘッダ編集バージョン(ASC)
        /// </summary>
        public String VerHeadEdition { get; set; }
        /// <summary>
        /// ヘッダ端末ＯＳバージョン(ASC)
        /// </summary>
        public String VerHeadTerminal { get; set; }
        /// <summary>
        /// TKCシステムDBタイプ
        /// </summary>
        public String CdtkcSysdbType { get; set; }
        /// <summary>
        /// 業者
        /// </summary>
        public String Cdao { get; set; }
        /// <summary>
        /// 会社
        /// </summary>
        public String CDCpny { get; set; }
        /// <summary>
        /// プログラムＩＤ
        /// </summary>
        public String ProgramId { get; set; }
        /// <summary>
        /// FXバージョン
        /// </summary>
        public String VersionFX { get; set; }
        /// <summary>
        /// 取引データ作成  ? ?区分  
        /// </summary>
        public String TranDataCreationPC { get; set; }
        /// <summary>
        /// ＯＳバージョン
        /// </summary>
        public String OSVersion { get; set; }
        /// <summary>
        /// ＯＳ種類
        /// </summary>
        public String CatOs { get; set; }
        /// <summary>
        /// インターネット接続可 
        /// </summary>
        public String IsConnectWeb { get; set; }
        /// <summary>
        /// 最後取引書作成の作成区分
        /// </summary>
        public String CatTransart { get; set; }
        /// <summary>
        /// Sms21のバージョン
        /// </summary>
        public String VersionSelrotecSms21 { get; set; }
        /// <summary>
        /// Mis21のバージョン
        /// </summary>
        public String VersioneMis21 { get; set; }
        /// <summary>
        /// Mkz21 - 自動仕訳のバージョン
        /// </summary>
        public String VersioneMKz21 { get; set; }
        /// <summary>
        /// Sx2Ddのバージョン
        /// </summary>
        public String VersionSx2Dd { get; set; }
        /// <summary>
        /// FXの仕訳変更認識基幹モジュールのバージョン
        /// </summary>
        public String VersionFxMisBL { get; set; }
        /// <summary>
        ///  PX2Wのバージョン
        /// </summary>
        public String VersionPX2W { get; set; }
        /// <summary>
        ///  FXの仕訳変更認識プレゼンテーションモジュールのバージョン 
        /// </summary>
        public String VersionFxMisPX { get; set; }

        /// <summary>
        /// 予備
        /// </summary>
        public String Fillter { get; set; }

        /// <summary>
        /// システム共通部
        /// </summary>
        public String Separator { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// バイナリ配列を取得する。
        /// </summary>
        /// <returns>バイナリ配列</returns>
        public byte[] GetByteArray()
        {
            // A new stream is built per call, so each call returns a separate array made from the
            // properties at that moment.
            using (var m = new MemoryStream())
            using (var bw = new BinaryWriter(m))
            {
                // フォーマットに沿ってデータを書き込む。
                TransferDataUtil.StringToSJis(bw, IdUserPC, 4);
                // IdUserPC is 4 wide and CDRmdMaster 2. With NoRec's 3 and the two 1-wide header
                // version fields, the widths reach 11 before CdtkcSysdbType.
                TransferDataUtil.StringToSJis(bw, CDRmdMaster, 2);
                // NoRec is the only numeric property and the only one not written through
                // StringToSJis. It uses NoRecInt32ToUPack with width 3, like the other Send record
                // classes.
                TransferDataUtil.NoRecInt32ToUPack(bw, NoRec, 3);
                TransferDataUtil.StringToSJis(bw, VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(bw, VerHeadTerminal, 1);
                // CdtkcSysdbType 3, Cdao 5 and CDCpny 3 bring the total to 22.
                TransferDataUtil.StringToSJis(bw, CdtkcSysdbType, 3);
                TransferDataUtil.StringToSJis(bw, Cdao, 5);
                TransferDataUtil.StringToSJis(bw, CDCpny, 3);
                // ProgramId 10 and VersionFX 8 reach 40, and TranDataCreationPC makes 41.
                // OSVersion 15 makes 56, and the three 1-wide codes after it make 59.
                TransferDataUtil.StringToSJis(bw, ProgramId, 10);
                TransferDataUtil.StringToSJis(bw, VersionFX, 8);
                TransferDataUtil.StringToSJis(bw, TranDataCreationPC, 1);
                TransferDataUtil.StringToSJis(bw, OSVersion, 15);
                TransferDataUtil.StringToSJis(bw, CatOs, 1);
                TransferDataUtil.StringToSJis(bw, IsConnectWeb, 1);
                TransferDataUtil.StringToSJis(bw, CatTransart, 1);
                // The seven version strings from here to VersionFxMisPX are each 8 wide, 56 in
                // all, bringing the running total to 115.
                TransferDataUtil.StringToSJis(bw, VersionSelrotecSms21, 8);
                TransferDataUtil.StringToSJis(bw, VersioneMis21, 8);
                TransferDataUtil.StringToSJis(bw, VersioneMKz21, 8);
                TransferDataUtil.StringToSJis(bw, VersionSx2Dd, 8);
                TransferDataUtil.StringToSJis(bw, VersionFxMisBL, 8);
                TransferDataUtil.StringToSJis(bw, VersionPX2W, 8);
                TransferDataUtil.StringToSJis(bw, VersionFxMisPX, 8);
                // Fillter is 140 wide, reaching 255, and the separator ends the record at 256, the
                // value of TransferData.AreaSize. Any change to a width above shifts every later
                // field and changes that total.
                TransferDataUtil.StringToSJis(bw, Fillter, 140);
                TransferDataUtil.StringToSJis(bw, Separator, 1);

                // 閉じる。
                bw.Close();

                // バイナリ配列を返却。
                return m.ToArray();
            }
        }

        #endregion
    }
}
