/*
 * Holds one 256-wide transfer control record and converts it in both directions. GetByteArray
 * writes the 29 fields in order with fixed widths, and ReadByteArray reads a byte buffer back into
 * the same properties with the same order and widths. Four fields are int? and go through the zone
 * writer and reader. The two company names are written with StringToSJis8140 but read back with
 * plain NCharToString; all other fields are plain strings. There is no separator field: Filler4
 * runs to the end of the record.
 */
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// NET-85クラスです。
    /// </summary>
    public class SendNet85Data
    {
        #region コンストラクタ

        /// <summary>
        /// NET-85クラスのコンストラクタです。
        /// </summary>
        public SendNet85Data()
        {
            // InitializeData(this) runs before either conversion. ReadByteArray overwrites every
            // property of the class, so values set here only matter on the write path.
            TransferDataUtil.InitializeData(this);
        }

        #endregion
        
        /// <summary>
        /// データ種別（会社)コード CDNet ホスト側が、ネットワーク名で返却する
        /// </summary>
        public string CDNet { get; set; }
        /// <summary>
        /// ＤＡＯグローバル変数宣言時生成文字列 Cdao ホスト側が、ネットワーク名で返却する
        /// </summary>
        public string Cdao { get; set; }
        /// <summary>
        /// FILLER1 Filler1 Spaceを渡す
        /// </summary>
        public string Filler1 { get; set; }

        /// <summary>
        /// 伝送層の戻り値 NetNo 伝送層が、戻り値で返却する
        /// </summary>
        public string NetNo { get; set; }
        /// <summary>
        /// 伝送バージョン VerNet (1)で返却する
        /// </summary>
        public string VerNet { get; set; }
        /// <summary>
        /// 伝送層ＩＤ CDNetJob 電話伝票の識別に使用する
        /// </summary>
        public string CDNetJob { get; set; }
        /// <summary>
        /// ログイン利用者コード CDUser ノードで削除フラグ等を判断し ORACLEへの接続に使用する
        /// </summary>
        public string CDUser { get; set; }
        /// <summary>
        /// パスワード Password 受注システムのクライアントは不要（残しておいてください）
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// ＤＰＣシステム種別(新会計) CpnySystem ホスト側が、ネットワーク名で返却する
        /// </summary>
        public string CpnySystem { get; set; }
        /// <summary>
        /// 会社コード CDCpny ノードが決定したものを返却
        /// </summary>
        public string CDCpny { get; set; }
        /// <summary>
        /// 処理年月 YMTrans
        /// </summary>
        public string YMTrans { get; set; }
        /// <summary>
        /// レコード件数 CntRec SendData内の明細の件数
        /// </summary>
        public int? CntRec { get; set; }
        /// <summary>
        /// TKC標準運用規定(ネット標準運用規定) CDNetSELROTECStdType
        /// </summary>
        public string CDNetSELROTECStdType { get; set; }
        /// <summary>
        /// クライアントバージョン VerNetPC
        /// </summary>
        public string VerNetPC { get; set; }
        /// <summary>
        /// データ継続フラグ IsExistNew 1:データ継続 上記送信データのサイズにデータサイズがなる場合
        /// </summary>
        public string IsExistNew { get; set; }
        /// <summary>
        /// FILLER2 Filler2 Spaceを渡す
        /// </summary>
        public string Filler2 { get; set; }
        /// <summary>
        /// マスタ更新フラグ(旧仕訳上書モード) IsModifyMaster 1:マスタ更新するタイプ
        /// </summary>
        public string IsModifyMaster { get; set; }
        /// <summary>
        /// FILLER3 Filler3 Spaceを渡す
        /// </summary>
        public string Filler3 { get; set; }
        /// <summary>
        /// 当日日付 YmdToday
        /// </summary>
        public int? YmdToday { get; set; }
        /// <summary>
        /// 最終仕訳登録件数 CntYmdLastTrans
        /// </summary>
        public int? CntYmdLastTrans { get; set; }
        /// <summary>
        /// クライアントOSの種別 NetPC
        /// </summary>
        public string NetPC { get; set; }
        /// <summary>
        /// ＤＰＣ処理集団コード CDUnion
        /// </summary>
        public string CDUnion { get; set; }
        /// <summary>
        /// 仕訳伝送年月日 YmdETrans
        /// </summary>
        public int? YmdETrans { get; set; }
        /// <summary>
        /// 仕訳伝送情報区分 TransCat
        /// </summary>
        public string TransCat { get; set; }
        /// <summary>
        /// 仕訳伝送集計済区分 IsTransSettled
        /// </summary>
        public string IsTransSettled { get; set; }
        /// <summary>
        /// パソコンで使用する会社名（１６文字） NMCpny16
        /// </summary>
        public string NMCpny16 { get; set; }
        /// <summary>
        /// 取引先科目取引関連区分 TransArtCat
        /// </summary>
        public string TransArtCat { get; set; }
        /// <summary>
        /// 会社名（漢字３０文字）を日本語文字に変換したもの NMCpny 漢字(３０)に挿入するとき文字列を変えて日本語文字に入れる
        /// </summary>
        public string NMCpny { get; set; }
        /// <summary>
        /// FILLER4 Filler4 Spaceを渡す
        /// </summary>
        public string Filler4 { get; set; }

        /// <summary>
        /// データを解析し中身をバイナリ型にいれます。
        /// </summary>
        public byte[] GetByteArray()
        {
            // Counting widths from zero, the fields before CntRec sum to 6+5+1+1+1+8+8+8+1+3+6 =
            // 48. So CntRec occupies positions 48–51, YmdToday 68–75, NMCpny16 93–124, NMCpny
            // 126–185 and Filler4 186–255. ReadByteArray relies on exactly these positions, so any
            // change of width or order here must be made there too.
            using (MemoryStream ms = new MemoryStream())
            {
                // CntRec (4), YmdToday (8), CntYmdLastTrans (2) and YmdETrans (8) are the only
                // slots written through Int32ToUZone. Every other slot is text, including flags
                // such as IsExistNew and IsModifyMaster, which are one-wide strings rather than
                // bools.
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    //1：データ種別（会社)コード
                    TransferDataUtil.StringToSJis(writer, this.CDNet, 6);
                    //2：ＤＡＯグローバル変数宣言時生成文字列
                    TransferDataUtil.StringToSJis(writer, this.Cdao, 5);
                    //3：FILLER1
                    TransferDataUtil.StringToSJis(writer, this.Filler1, 1);
                    //4：伝送層の戻り値
                    TransferDataUtil.StringToSJis(writer, this.NetNo, 1);
                    //5：伝送バージョン
                    TransferDataUtil.StringToSJis(writer, this.VerNet, 1);
                    //6：伝送層ＩＤ
                    TransferDataUtil.StringToSJis(writer, this.CDNetJob, 8);
                    //7：ログイン利用者コード
                    TransferDataUtil.StringToSJis(writer, this.CDUser, 8);
                    //8：パスワード
                    TransferDataUtil.StringToSJis(writer, this.Password, 8);
                    //9：ＤＰＣシステム種別(新会計)
                    TransferDataUtil.StringToSJis(writer, this.CpnySystem, 1);
                    //10：会社コード
                    TransferDataUtil.StringToSJis(writer, this.CDCpny, 3);
                    //11：処理年月
                    TransferDataUtil.StringToSJis(writer, this.YMTrans, 6);
                    //12：レコード件数
                    TransferDataUtil.Int32ToUZone(writer, this.CntRec, 4);
                    //13：TKC標準運用規定(ネット標準運用規定)
                    TransferDataUtil.StringToSJis(writer, this.CDNetSELROTECStdType, 2);
                    //14：クライアントバージョン
                    TransferDataUtil.StringToSJis(writer, this.VerNetPC, 3);
                    //15：データ継続フラグ
                    TransferDataUtil.StringToSJis(writer, this.IsExistNew, 1);
                    //16：FILLER2
                    TransferDataUtil.StringToSJis(writer, this.Filler2, 5);
                    //17：マスタ更新フラグ(旧仕訳上書モード)
                    TransferDataUtil.StringToSJis(writer, this.IsModifyMaster, 1);
                    //18：FILLER3
                    TransferDataUtil.StringToSJis(writer, this.Filler3, 4);
                    //19：当日日付
                    TransferDataUtil.Int32ToUZone(writer, this.YmdToday, 8);
                    //20：最終仕訳登録件数
                    TransferDataUtil.Int32ToUZone(writer, this.CntYmdLastTrans, 2);
                    //21：クライアントOSの種別
                    TransferDataUtil.StringToSJis(writer, this.NetPC, 2);
                    //22：ＤＰＣ処理集団コード
                    TransferDataUtil.StringToSJis(writer, this.CDUnion, 3);
                    //23：仕訳伝送年月日
                    TransferDataUtil.Int32ToUZone(writer, this.YmdETrans, 8);
                    //24：仕訳伝送情報区分
                    TransferDataUtil.StringToSJis(writer, this.TransCat, 1);
                    //25：仕訳伝送集計済区分
                    TransferDataUtil.StringToSJis(writer, this.IsTransSettled, 1);
                    //26：パソコンで使用する会社名（１６文字）
                    TransferDataUtil.StringToSJis8140(writer, this.NMCpny16, 32);
                    //27：取引先科目取引関連区分
                    TransferDataUtil.StringToSJis(writer, this.TransArtCat, 1);
                    //28：会社名（漢字３０文字）を日本語文字に変換したもの
                    TransferDataUtil.StringToSJis8140(writer, this.NMCpny, 60);
                    //29：FILLER4
                    TransferDataUtil.StringToSJis(writer, this.Filler4, 70);
                    // Close flushes the writer and closes the MemoryStream. ToArray still returns
                    // the bytes after the close, so the whole record reaches the caller.
                    writer.Close();
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// バイナリデータを解析し中身を各項目にいれます。
        /// </summary>
        public void ReadByteArray(byte[] buffer)
        {
            // Fields are read from the start of buffer in the same order and widths that
            // GetByteArray writes them, so a buffer produced by GetByteArray maps back onto the
            // same properties. Reading stops after 256 counted widths, and any bytes beyond that
            // are left unread. Nothing in this method writes to the caller's array.
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                // Properties are assigned one by one as each field is read. If a read throws
                // partway through, the earlier properties already hold new values and the later
                // ones keep their old ones. The numeric slots come back through ZoneToInt32, and
                // the two company-name slots are read with NCharToString at widths 32 and 60, with
                // no separate reader matching StringToSJis8140.
                using (BinaryReader br = new BinaryReader(ms))
                {
                    //1：データ種別（会社)コード
                    this.CDNet = TransferDataUtil.NCharToString(br, 6);
                    //2：ＤＡＯグローバル変数宣言時生成文字列
                    this.Cdao = TransferDataUtil.NCharToString(br, 5);
                    //3：FILLER1
                    this.Filler1 = TransferDataUtil.NCharToString(br, 1);
                    //4：伝送層の戻り値
                    this.NetNo = TransferDataUtil.NCharToString(br, 1);
                    //5：伝送バージョン
                    this.VerNet = TransferDataUtil.NCharToString(br, 1);
                    //6：伝送層ＩＤ
                    this.CDNetJob = TransferDataUtil.NCharToString(br, 8);
                    //7：ログイン利用者コード
                    this.CDUser = TransferDataUtil.NCharToString(br, 8);
                    //8：パスワード
                    this.Password = TransferDataUtil.NCharToString(br, 8);
                    //9：ＤＰＣシステム種別(新会計)
                    this.CpnySystem = TransferDataUtil.NCharToString(br, 1);
                    //10：会社コード
                    this.CDCpny = TransferDataUtil.NCharToString(br, 3);
                    //11：処理年月
                    this.YMTrans = TransferDataUtil.NCharToString(br, 6);
                    //12：レコード件数
                    this.CntRec = TransferDataUtil.ZoneToInt32(br, 4);
                    //13：TKC標準運用規定(ネット標準運用規定)
                    this.CDNetSELROTECStdType = TransferDataUtil.NCharToString(br, 2);
                    //14：クライアントバージョン
                    this.VerNetPC = TransferDataUtil.NCharToString(br, 3);
                    //15：データ継続フラグ
                    this.IsExistNew = TransferDataUtil.NCharToString(br, 1);
                    //16：FILLER2
                    this.Filler2 = TransferDataUtil.NCharToString(br, 5);
                    //17：マスタ更新フラグ(旧仕訳上書モード)
                    this.IsModifyMaster = TransferDataUtil.NCharToString(br, 1);
                    //18：FILLER3
                    this.Filler3 = TransferDataUtil.NCharToString(br, 4);
                    //19：当日日付
                    this.YmdToday = TransferDataUtil.ZoneToInt32(br, 8);
                    //20：最終仕訳登録件数
                    this.CntYmdLastTrans = TransferDataUtil.ZoneToInt32(br, 2);
                    //21：クライアントOSの種別
                    this.NetPC = TransferDataUtil.NCharToString(br, 2);
                    //22：ＤＰＣ処理集団コード
                    this.CDUnion = TransferDataUtil.NCharToString(br, 3);
                    //23：仕訳伝送年月日
                    this.YmdETrans = TransferDataUtil.ZoneToInt32(br, 8);
                    //24：仕訳伝送情報区分
                    this.TransCat = TransferDataUtil.NCharToString(br, 1);
                    //25：仕訳伝送集計済区分
                    this.IsTransSettled = TransferDataUtil.NCharToString(br, 1);
                    //26：パソコンで使用する会社名（１６文字）
                    this.NMCpny16 = TransferDataUtil.NCharToString(br, 32);
                    //27：取引先科目取引関連区分
                    this.TransArtCat = TransferDataUtil.NCharToString(br, 1);
                    //28：会社名（漢字３０文字）を日本語文字に変換したもの
                    this.NMCpny = TransferDataUtil.NCharToString(br, 60);
                    //29：FILLER4
                    this.Filler4 = TransferDataUtil.NCharToString(br, 70);
                    // Closing the reader also closes the MemoryStream that wraps buffer. The
                    // caller's array is not changed.
                    br.Close();
                }
            }
        }
    }
}
