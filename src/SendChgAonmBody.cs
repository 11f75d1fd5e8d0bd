/*
 * Builds fixed-layout byte records for transfer, one class per record kind, with every field held
 * as a property. Each constructor hands the new object to TransferDataUtil.InitializeData. Each
 * GetByteArray then writes the fields through TransferDataUtil helpers onto one BinaryWriter over
 * a MemoryStream and returns the bytes, so the order of the calls is the record layout.
 * SendLedgerBody and SendDepSlip embed child records by calling their GetByteArray and writing the
 * returned bytes inline. SendLedgerBody passes its own IdLedgerBody to each child entry, which
 * uses it to choose what fills the entry's 32-byte name slot. In every top-level record the widths
 * passed add up to 256, with the table lists at their TableCount sizes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

// ReSharper disable once CheckNamespace
namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// 科目変更処理と名称編集を送信する転送データクラス
    /// </summary>
    public class SendChgAonmBody
    {
        #region コンストラクタ

        /// <summary>
        /// 科目変更処理と名称編集を送信する転送データクラスのコンストラクタ
        /// </summary>
        public SendChgAonmBody()
        {
            //データを初期化する
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// ID元帳本体
        /// </summary>
        public string IdLedgerBody { get; set; }

        /// <summary>
        /// データ連係
        /// </summary>
        public string CDRmdMaster { get; set; }

        /// <summary>
        /// 伝送レコード数
        /// </summary>
        public int? NoRec { get; set; }

        /// <summary>
        /// ﾊﾞｰｼﾞｮﾝ-編集
        /// </summary>
        public string VerHeadEdition { get; set; }

        /// <summary>
        /// ﾊﾞｰｼﾞｮﾝ-端末
        /// </summary>
        public string VerHeadTerminal { get; set; }

        /// <summary>
        /// ﾃﾞｰﾀﾍﾞｰｽ種別
        /// </summary>
        public string CdtkcSysdbType { get; set; }

        /// <summary>
        /// 科目
        /// </summary>
        public string Cdao { get; set; }

        /// <summary>
        /// カンパニー
        /// </summary>
        public string CDCpny { get; set; }

        /// <summary>
        /// 科目名
        /// </summary>
        public string NMao { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Fillter { get; set; }

        /// <summary>
        /// ﾄﾚｰﾗ
        /// </summary>
        public string Separator { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// MS932でByte配列に変換し連結後に返す
        /// </summary>
        /// <returns>Byte配列</returns>
        public Byte[] GetByteArray()
        {
            // The stream holds the bytes of this one record only. The return sits inside the using
            // block, so ToArray copies the contents before the stream is disposed.
            using (var ms = new MemoryStream())
            {
                // Every helper call below appends to this same writer, so call order is field
                // order. Moving, dropping or resizing one call shifts every field after it.
                var writer = new BinaryWriter(ms);
                // The widths passed in this method add up to 256. The first eight fields
                // (4+2+3+1+1+3+5+3) form a 22-byte header, the name brings it to 82, the filler to
                // 255 and the separator to 256. Any width change here has to be offset elsewhere
                // to keep that total.
                TransferDataUtil.StringToSJis(writer, IdLedgerBody, 4);
                TransferDataUtil.StringToSJis(writer, CDRmdMaster, 2);
                // NoRec is the only field written through NoRecInt32ToUPack, 3 wide at offset 6.
                // The same call at the same offset opens SendLedgerHead, SendLedgerBody,
                // SendSlipHead, SendSlipBody and SendDepSlip.
                TransferDataUtil.NoRecInt32ToUPack(writer, NoRec, 3);
                TransferDataUtil.StringToSJis(writer, VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, CdtkcSysdbType, 3);
                // Cdao (5 bytes at offset 14) and CDCpny (3 bytes at offset 19) sit at the same
                // offsets as in SendLedgerHead, because both records share their first 22 bytes.
                TransferDataUtil.StringToSJis(writer, Cdao, 5);
                TransferDataUtil.StringToSJis(writer, CDCpny, 3);
                // NMao is the only field in this record sent through StringToSJis8140. It takes 60
                // bytes at offset 22.
                TransferDataUtil.StringToSJis8140(writer, NMao, 60);
                // The 173-byte filler runs from offset 82 to 255, leaving only the last byte for
                // the separator.
                TransferDataUtil.StringToSJis(writer, Fillter, 173);
                TransferDataUtil.StringToSJis(writer, Separator, 1);
                // Close also closes ms, because the writer was built without leaveOpen.
                // MemoryStream.ToArray still works on a closed stream, so calling Close before
                // ToArray is valid and flushes anything the writer held.
                writer.Close();
                // ToArray copies only the bytes written up to the stream's length, not its spare
                // capacity. The array length is therefore exactly the sum of what was written.
                return ms.ToArray();
            }
        }

        #endregion
    }

    /// <summary>
    /// 元帳ヘッダーを送信する転送データクラス
    /// </summary>
    public class SendLedgerHead
    {
        #region コンストラクタ

        /// <summary>
        /// 元帳ヘッダーを送信する転送データクラスのコンストラクタ
        /// </summary>
        public SendLedgerHead()
        {
            //データを初期化する
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// ID元帳ﾍｯﾀﾞ
        /// </summary>
        public string IdLedgerHead { get; set; }

        /// <summary>
        /// データ連係
        /// </summary>
        public string CDRmdMaster { get; set; }

        /// <summary>
        /// 伝送レコード数
        /// </summary>
        public int? NoRec { get; set; }

        /// <summary>
        /// ﾊﾞｰｼﾞｮﾝ-編集
        /// </summary>
        public string VerHeadEdition { get; set; }

        /// <summary>
        /// ﾊﾞｰｼﾞｮﾝ-端末
        /// </summary>
        public string VerHeadTerminal { get; set; }

        /// <summary>
        /// ﾃﾞｰﾀﾍﾞｰｽ種別
        /// </summary>
        public string CdtkcSysdbType { get; set; }

        /// <summary>
        /// 科目
        /// </summary>
        public string Cdao { get; set; }

        /// <summary>
        /// カンパニー
        /// </summary>
        public string CDCpny { get; set; }

        /// <summary>
        /// カンパニー名
        /// </summary>
        public string NMCpny32 { get; set; }

        /// <summary>
        /// 期首年月日
        /// </summary>
        public int? YmdStart { get; set; }

        /// <summary>
        /// 入区数-1ﾊﾞｲﾄ文字種
        /// </summary>
        public string Inptable1ByteChar { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler { get; set; }

        /// <summary>
        /// ﾄﾚｰﾗ
        /// </summary>
        public string Separator { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// MS932でByte配列に変換し連結後に返す
        /// </summary>
        /// <returns>Byte配列</returns>
        public Byte[] GetByteArray()
        {
            // A new stream is built on each call, so calling GetByteArray again after changing a
            // property rebuilds the whole record from current values. Nothing is cached between
            // calls.
            using (var ms = new MemoryStream())
            {
                var writer = new BinaryWriter(ms);
                // The first 22 bytes follow the same layout as SendChgAonmBody: id 4, CDRmdMaster
                // 2, NoRec 3, two 1-byte version fields, database type 3, Cdao 5 and CDCpny 3.
                TransferDataUtil.StringToSJis(writer, IdLedgerHead, 4);
                TransferDataUtil.StringToSJis(writer, CDRmdMaster, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, NoRec, 3);
                TransferDataUtil.StringToSJis(writer, VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, CdtkcSysdbType, 3);
                TransferDataUtil.StringToSJis(writer, Cdao, 5);
                TransferDataUtil.StringToSJis(writer, CDCpny, 3);
                // The company name takes 32 bytes at offset 22 and uses StringToSJis8140, the same
                // helper as NMao in SendChgAonmBody but a shorter slot.
                TransferDataUtil.StringToSJis8140(writer, NMCpny32, 32);
                // YmdStart is an int? written by Int32ToUZone with width 8, occupying offsets 54
                // to 61.
                TransferDataUtil.Int32ToUZone(writer, YmdStart, 8);
                TransferDataUtil.StringToSJis(writer, Inptable1ByteChar, 1);
                // The running total before the filler is 22 + 32 + 8 + 1 = 63. The 192-byte filler
                // brings it to 255 and the separator makes 256.
                TransferDataUtil.StringToSJis(writer, Filler, 192);
                TransferDataUtil.StringToSJis(writer, Separator, 1);
                writer.Close();
                // Close runs before ToArray here for the same reason as in every record: it
                // flushes the writer, and the closed MemoryStream can still hand back its bytes.
                return ms.ToArray();
            }
        }

        #endregion
    }

    /// <summary>
    /// ID元帳本体を送信する転送データクラス
    /// </summary>
    public class SendLedgerBody
    {
        #region コンストラクタ

        /// <summary>
        /// ID元帳本体を送信する転送データクラスのコンストラクタ
        /// </summary>
        public SendLedgerBody()
        {
            //データを初期化する
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// テーブルの送信数
        /// </summary>
        public static readonly int TableCount = 3;

        /// <summary>
        /// ID元帳本体
        /// </summary>
        public string IdLedgerBody { get; set; }

        /// <summary>
        /// データ連係
        /// </summary>
        public string CDRmdMaster { get; set; }

        /// <summary>
        /// 伝送レコード数
        /// </summary>
        public int? NoRec { get; set; }

        /// <summary>
        /// ﾊﾞｰｼﾞｮﾝ-編集
        /// </summary>
        public string VerHeadEdition { get; set; }

        /// <summary>
        /// ﾊﾞｰｼﾞｮﾝ-端末
        /// </summary>
        public string VerHeadTerminal { get; set; }

        /// <summary>
        /// ﾃﾞｰﾀﾍﾞｰｽ種別
        /// </summary>
        public string CdtkcSysdbType { get; set; }

        /// <summary>
        /// 件数-科目
        /// </summary>
        public int? CntItem { get; set; }

        /// <summary>
        /// テーブル
        /// </summary>
        public List<SendLedgerBodyTable> LedgerTable { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler { get; set; }

        /// <summary>
        /// ﾄﾚｰﾗ
        /// </summary>
        public string Separator { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// MS932でByte配列に変換し連結後に返す
        /// </summary>
        /// <returns>Byte配列</returns>
        public Byte[] GetByteArray()
        {
            // A fresh stream per call, as in the other records. The nested entries build their own
            // streams and return arrays that are copied into this one.
            using (var ms = new MemoryStream())
            {
                var writer = new BinaryWriter(ms);
                // IdLedgerBody is read twice: here as the record id, and below as the argument to
                // every table entry. Changing it therefore changes both the id bytes and possibly
                // each entry's name slot.
                TransferDataUtil.StringToSJis(writer, IdLedgerBody, 4);
                TransferDataUtil.StringToSJis(writer, CDRmdMaster, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, NoRec, 3);
                TransferDataUtil.StringToSJis(writer, VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, CdtkcSysdbType, 3);
                // CntItem comes from the property and is written with width 1. Nothing in this
                // method ties it to LedgerTable.Count, so the caller has to set it.
                TransferDataUtil.Int32ToUZone(writer, CntItem, 1);
                // LedgerTable must be non-null, since its Count is read. An empty list writes no
                // entry bytes, and the record is then 15 + 63 + 1 = 79 bytes. With TableCount's
                // three entries of 59 bytes each, the record is 15 + 177 + 64 = 256.
                for (int i = 0; i < LedgerTable.Count; i++)
                {
                    // BinaryWriter.Write(byte[]) writes the raw bytes with no length prefix. Each
                    // entry's 59 bytes therefore follow the previous ones directly, in list order,
                    // and a null element in the list would fail here.
                    writer.Write(LedgerTable[i].GetByteArray(IdLedgerBody));
                }
                // The filler width is fixed at 63 whatever the number of entries, so only three
                // entries reach the 256 total.
                TransferDataUtil.StringToSJis(writer, Filler, 63);
                TransferDataUtil.StringToSJis(writer, Separator, 1);
                writer.Close();
                // The returned array holds the header, all entries and the trailer in one
                // contiguous block.
                return ms.ToArray();
            }
        }

        #endregion
    }

    /// <summary>
    /// ID元帳本体テーブルを送信する転送データクラス
    /// </summary>
    public class SendLedgerBodyTable
    {
        #region コンストラクタ

        /// <summary>
        /// ID元帳本体テーブルを送信する転送データクラスのコンストラクタ
        /// </summary>
        public SendLedgerBodyTable()
        {
            //データを初期化する
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// 科目
        /// </summary>
        public string CDAcct { get; set; }

        /// <summary>
        /// 補助科目コード
        /// </summary>
        public string CDAuxAcct { get; set; }

        /// <summary>
        /// 得意先/仕入先
        /// </summary>
        public int? CDCstm { get; set; }

        /// <summary>
        /// 合計残高記録欄
        /// </summary>
        public string LedgerCat { get; set; }

        /// <summary>
        /// 月計・累計代用欄
        /// </summary>
        public string PrtLedger { get; set; }

        /// <summary>
        /// 補助科目変更フラグ
        /// </summary>
        public bool IsChgAuxAcctNM { get; set; }

        /// <summary>
        /// 補助科目名称
        /// </summary>
        public string NMAuxAcct { get; set; }

        /// <summary>
        /// 得意先/仕入先変更フラグ
        /// </summary>
        public bool IsChgCstmNM { get; set; }

        /// <summary>
        /// 得意先/仕入先名称
        /// </summary>
        public string NMCstm { get; set; }

        /// <summary>
        /// 月初残額
        /// </summary>
        public decimal? AmntLastMonth { get; set; }

        #endregion
        #region メソッド

        /// <summary>
        /// MS932でByte配列に変換し連結後に返す
        /// </summary>
        /// <param name="idLedgerBody"></param>
        /// <returns>Byte配列</returns>
        public Byte[] GetByteArray(string idLedgerBody)
        {
            // Builds one 59-byte entry: 4 + 2 + 6 + 1 + 1 bytes of codes, a 32-byte name slot at
            // offset 14, then 13 bytes of amount.
            using (var ms = new MemoryStream())
            {
                var writer = new BinaryWriter(ms);
                // CDAcct and CDAuxAcct are the first two fields. CDAuxAcct is also compared with
                // "Z" below when choosing the name.
                TransferDataUtil.StringToSJis(writer, CDAcct, 4);
                TransferDataUtil.StringToSJis(writer, CDAuxAcct, 2);
                // CDCstm is an int? written zoned in 6 bytes. The same value is compared with
                // 999999 below to decide whether the customer name is sent.
                TransferDataUtil.Int32ToUZone(writer, CDCstm, 6);
                TransferDataUtil.StringToSJis(writer, LedgerCat, 1);
                // Exactly one of the four branches below fills the 32-byte name slot, and the
                // first test that matches wins. The first test calls NMAuxAcct.TrimEnd() only when
                // the id is "3341" and CDAuxAcct is "Z", so NMAuxAcct must be non-null in that
                // case, and a name made only of spaces counts as blank. Example: id "3341",
                // CDAuxAcct "Z", NMAuxAcct "   " sends the fixed full-width text even when
                // IsChgAuxAcctNM is false.
                TransferDataUtil.StringToSJis(writer, PrtLedger, 1);
                //ID元帳本体が「3341」で補助科目が「Z」、補助科目名称が空白の場合は「ＳＰＡＣＥ」を設定する
                if (idLedgerBody == "3341"
                    && CDAuxAcct == "Z"
                    && string.IsNullOrEmpty(NMAuxAcct.TrimEnd()))
                {
                    //「ＳＰＡＣＥ」をスペースで32バイトに埋める
                    TransferDataUtil.StringToSJis8140(writer, "ＳＰＡＣＥ", 32);
                }
                //補助科目変更フラグがTrueの場合は補助科目名称をセットする
                else if (IsChgAuxAcctNM)
                {
                    // Reached when the "3341"/"Z" blank-name case did not match, including id
                    // "3341" with a non-blank auxiliary name. When IsChgAuxAcctNM and IsChgCstmNM
                    // are both true, the auxiliary name is sent and the customer name is ignored.
                    TransferDataUtil.StringToSJis8140(writer, NMAuxAcct, 32);
                }
                //得意先／仕入先変更フラグがTrueの場合は得意先／仕入先名をセットする
                else if (IsChgCstmNM && CDCstm != 999999)
                {
                    // This uses StringToSJis, not StringToSJis8140 as the two name branches above
                    // do, so customer names get no full-width space padding.
                    TransferDataUtil.StringToSJis(writer, NMCstm, 32);
                }
                else
                {
                    // Reached when no name applies, for example IsChgCstmNM true with CDCstm equal
                    // to 999999. A null CDCstm does not equal 999999, so with the flag set it
                    // takes the customer-name branch instead. What fills the 32 bytes here is left
                    // to StringToSJis's handling of null.
                    TransferDataUtil.StringToSJis(writer, null, 32);
                }
                // The entry closes with AmntLastMonth at offset 46, written by
                // DecimalToAfterSignZone with width 13. The amounts in SendSlipBody and
                // SendDepSlipAmntNetTable use the same helper with width 12.
                TransferDataUtil.DecimalToAfterSignZone(writer, AmntLastMonth, 13);
                writer.Close();
                // Returns the entry's bytes for the parent to write inline. This method does not
                // write to any parent stream itself.
                return ms.ToArray();
            }
        }

        #endregion
    }

    /// <summary>
    /// 伝票ヘッダーを送信する転送データクラス
    /// </summary>
    public class SendSlipHead
    {
        #region コンストラクタ

        /// <summary>
        /// 伝票ヘッダーを送信する転送データクラスのコンストラクタ
        /// </summary>
        public SendSlipHead()
        {
            //データを初期化する
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// ID伝票ﾍｯﾀﾞ
        /// </summary>
        public string IdSlipHead { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler1 { get; set; }

        /// <summary>
        /// 伝送レコード数
        /// </summary>
        public int? NoRec { get; set; }

        /// <summary>
        /// ﾊﾞｰｼﾞｮﾝ-編集
        /// </summary>
        public string VerHeadEdition { get; set; }

        /// <summary>
        /// ﾊﾞｰｼﾞｮﾝ-端末
        /// </summary>
        public string VerHeadTerminal { get; set; }

        /// <summary>
        /// ﾃﾞｰﾀﾍﾞｰｽ種別
        /// </summary>
        public string CdtkcSysdbType { get; set; }

        /// <summary>
        /// 会計年月(月末日)
        /// </summary>
        public int? YmdEmonth { get; set; }

        /// <summary>
        /// 科目
        /// </summary>
        public string Cdao { get; set; }

        /// <summary>
        /// カンパニー
        /// </summary>
        public string CDCpny { get; set; }

        /// <summary>
        /// システム日付
        /// </summary>
        public int? YmdToday { get; set; }

        /// <summary>
        /// 前回引出回数
        /// </summary>
        public int? CntYmdLastTrans { get; set; }

        /// <summary>
        /// ﾊﾞｰｼﾞｮﾝ-NET_PC
        /// </summary>
        public string VerNetPC { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler2 { get; set; }

        /// <summary>
        /// 起票伝票使用区分
        /// </summary>
        public string UseDraftCat { get; set; }

        /// <summary>
        /// 年度末調整区分
        /// </summary>
        public string EndOfYearFixingCat { get; set; }

        /// <summary>
        /// 入力申請使用区分
        /// </summary>
        public string UseUnion { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler3 { get; set; }

        /// <summary>
        /// ｶﾝﾊﾟﾆｰｼｽﾃﾑ
        /// </summary>
        public string CpnySystem { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler4 { get; set; }

        /// <summary>
        /// 半角摘要コード
        /// </summary>
        public string HankakuTekiyo { get; set; }

        /// <summary>
        /// 購入日付用区分
        /// </summary>
        public string InpPurDayCat { get; set; }

        /// <summary>
        /// 入力部門3バイト用
        /// </summary>
        public string DepCD3Byte { get; set; }

        /// <summary>
        /// 入力区数－1バイト文字
        /// </summary>
        public string Inptable1ByteChar { get; set; }

        /// <summary>
        /// 会社従業員
        /// </summary>
        public decimal? BVEmployeeCpny { get; set; }

        /// <summary>
        /// CD組合
        /// </summary>
        public string CDUnion { get; set; }

        /// <summary>
        /// 組合従業員
        /// </summary>
        public decimal? BVEmployeeUnion { get; set; }

        /// <summary>
        /// 決算月①
        /// </summary>
        public string MMSettle1 { get; set; }

        /// <summary>
        /// 決算月②
        /// </summary>
        public string MMSettle2 { get; set; }

        /// <summary>
        /// 締日
        /// </summary>
        public string DDClosed { get; set; }

        /// <summary>
        /// 売上原価率①
        /// </summary>
        public decimal? SaleCostRate1 { get; set; }

        /// <summary>
        /// 売上原価率②
        /// </summary>
        public decimal? SaleCostRate2 { get; set; }

        /// <summary>
        /// 売上原価率③
        /// </summary>
        public decimal? SaleCostRate3 { get; set; }

        /// <summary>
        /// PCG-CD
        /// </summary>
        public string PcgCD { get; set; }

        /// <summary>
        /// CD物流
        /// </summary>
        public string CDBtype { get; set; }

        /// <summary>
        /// 当月B-TERM
        /// </summary>
        public int? BTerm { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler5 { get; set; }

        /// <summary>
        /// 機関
        /// </summary>
        public string CDOrg { get; set; }

        /// <summary>
        /// 取引先区分
        /// </summary>
        public string TransCat { get; set; }

        /// <summary>
        /// 外税整理使用
        /// </summary>
        public string UseCmtxRtn { get; set; }

        /// <summary>
        /// 外税の勘定科目ネット使用
        /// </summary>
        public string NetCmtx { get; set; }

        /// <summary>
        /// 外税取扱形態
        /// </summary>
        public string CmtxMeth { get; set; }

        /// <summary>
        /// 短縮指示
        /// </summary>
        public string AbbrTerm { get; set; }

        /// <summary>
        /// 主業態パターン
        /// </summary>
        public string MainTBPtn { get; set; }

        /// <summary>
        /// 代理店界層ｺｰﾄﾞ種別
        /// </summary>
        public string CDAgType { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler6 { get; set; }

        /// <summary>
        /// 仕訳経理入力行画面使用
        /// </summary>
        public string IsDispJourDep { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler7 { get; set; }

        /// <summary>
        /// 科目Ver
        /// </summary>
        public string AcctVer { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler8 { get; set; }

        /// <summary>
        /// 売上原価率④
        /// </summary>
        public decimal? SaleCostRate4 { get; set; }

        /// <summary>
        /// 現金預入帳設定区分
        /// </summary>
        public string CatCdbooksetting { get; set; }

        /// <summary>
        /// 現金預入帳保存区分
        /// </summary>
        public string CatCdbooksave { get; set; }

        /// <summary>
        /// 指定登録開始日付
        /// </summary>
        public int? YmdStartcdbook { get; set; }

        /// <summary>
        /// 請求書切手使用区分
        /// </summary>
        public string CatUsesktab { get; set; }

        /// <summary>
        /// 基本帳印刷設定区分
        /// </summary>
        public string CatBasicprintsetting { get; set; }

        /// <summary>
        /// 印刷区分（仕訳帳）
        /// </summary>
        public string CatPrtJB { get; set; }

        /// <summary>
        /// 印刷条件件数
        /// </summary>
        public int? CntPrtJB { get; set; }

        /// <summary>
        /// 印刷区分（元帳）
        /// </summary>
        public string CatPrtAB { get; set; }

        /// <summary>
        /// 印刷条件件数
        /// </summary>
        public int? CntPrtAB { get; set; }

        /// <summary>
        /// 印刷区分（B.Z分析）
        /// </summary>
        public string CatPrtBzanalysis { get; set; }

        /// <summary>
        /// 印刷条件件数
        /// </summary>
        public int? CntPrtBzanalysis { get; set; }

        /// <summary>
        /// 印刷区分（売上高グラフ分析）
        /// </summary>
        public string CatPrtSalegraph { get; set; }

        /// <summary>
        /// 印刷条件件数
        /// </summary>
        public int? CntPrtSalegraph { get; set; }

        /// <summary>
        /// 印刷区分（仕訳帳添付資料）
        /// </summary>
        public string CatPrtJbatachiment { get; set; }

        /// <summary>
        /// 印刷条件件数
        /// </summary>
        public int? CntPrtJbatachiment { get; set; }

        /// <summary>
        /// 印刷区分（減消税計算書）
        /// </summary>
        public string CatPrtCnsmptntax { get; set; }

        /// <summary>
        /// 印刷条件件数
        /// </summary>
        public int? CntPrtCnsmptntax { get; set; }

        /// <summary>
        /// 印刷区分（科目別減消税集計表）
        /// </summary>
        public string CatPrtCnsmptntaxbyacc { get; set; }

        /// <summary>
        /// 印刷条件件数
        /// </summary>
        public int? CntPrtCnsmptntaxbyacc { get; set; }

        /// <summary>
        /// 変換後初回処理
        /// </summary>
        public string FirstTransAfterConvert { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler9 { get; set; }

        /// <summary>
        /// ﾄﾚｰﾗ
        /// </summary>
        public string Separator { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// MS932でByte配列に変換し連結後に返す
        /// </summary>
        /// <returns>Byte配列</returns>
        public Byte[] GetByteArray()
        {
            // A fresh stream per call. The widths in this long sequence also add up to 256, so
            // every field's offset depends on all the calls before it.
            using (var ms = new MemoryStream())
            {
                var writer = new BinaryWriter(ms);
                // Offset 4 holds Filler1 (2 bytes) instead of the ledger records' CDRmdMaster.
                // NoRec (6), the two version bytes (9 and 10) and the database type (11) still sit
                // at the same offsets.
                TransferDataUtil.StringToSJis(writer, IdSlipHead, 4);
                TransferDataUtil.StringToSJis(writer, Filler1, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, NoRec, 3);
                TransferDataUtil.StringToSJis(writer, VerHeadEdition, 1);
                TransferDataUtil.StringToSJis(writer, VerHeadTerminal, 1);
                TransferDataUtil.StringToSJis(writer, CdtkcSysdbType, 3);
                // YmdEmonth takes 8 zoned bytes at offset 14, which pushes Cdao to offset 22 and
                // CDCpny to 27, not 14 and 19 as in the ledger records.
                TransferDataUtil.Int32ToUZone(writer, YmdEmonth, 8);
                TransferDataUtil.StringToSJis(writer, Cdao, 5);
                TransferDataUtil.StringToSJis(writer, CDCpny, 3);
                // YmdToday (8 bytes) and CntYmdLastTrans (2 bytes) follow CDCpny and end at offset
                // 40, where VerNetPC begins.
                TransferDataUtil.Int32ToUZone(writer, YmdToday, 8);
                TransferDataUtil.Int32ToUZone(writer, CntYmdLastTrans, 2);
                TransferDataUtil.StringToSJis(writer, VerNetPC, 3);
                TransferDataUtil.StringToSJis(writer, Filler2, 2);
                TransferDataUtil.StringToSJis(writer, UseDraftCat, 1);
                TransferDataUtil.StringToSJis(writer, EndOfYearFixingCat, 1);
                TransferDataUtil.StringToSJis(writer, UseUnion, 1);
                TransferDataUtil.StringToSJis(writer, Filler3, 1);
                TransferDataUtil.StringToSJis(writer, CpnySystem, 1);
                TransferDataUtil.StringToSJis(writer, Filler4, 8);
                TransferDataUtil.StringToSJis(writer, HankakuTekiyo, 1);
                TransferDataUtil.StringToSJis(writer, InpPurDayCat, 1);
                TransferDataUtil.StringToSJis(writer, DepCD3Byte, 1);
                TransferDataUtil.StringToSJis(writer, Inptable1ByteChar, 1);
                // Decimal values are written as 5 zoned digits.
                TransferDataUtil.DecimalToUZone(writer, BVEmployeeCpny, 5);
                TransferDataUtil.StringToSJis(writer, CDUnion, 3);
                // BVEmployeeUnion uses the same helper and width as BVEmployeeCpny. The two
                // numbers sit at offsets 62 and 70, with CDUnion's 3 bytes between them at 67.
                TransferDataUtil.DecimalToUZone(writer, BVEmployeeUnion, 5);
                TransferDataUtil.StringToSJis(writer, MMSettle1, 2);
                TransferDataUtil.StringToSJis(writer, MMSettle2, 2);
                TransferDataUtil.StringToSJis(writer, DDClosed, 2);
                // The first three cost rates take 4 bytes each at offsets 81, 85 and 89.
                // SaleCostRate4 is written much later, at 202. Only call order sets layout, so
                // property order in the class has no effect.
                TransferDataUtil.DecimalToUZone(writer, SaleCostRate1, 4);
                TransferDataUtil.DecimalToUZone(writer, SaleCostRate2, 4);
                TransferDataUtil.DecimalToUZone(writer, SaleCostRate3, 4);
                TransferDataUtil.StringToSJis(writer, PcgCD, 2);
                TransferDataUtil.StringToSJis(writer, CDBtype, 4);
                // BTerm is zoned in 3 bytes at offset 99, right after the 4-byte CDBtype.
                TransferDataUtil.Int32ToUZone(writer, BTerm, 3);
                TransferDataUtil.StringToSJis(writer, Filler5, 1);
                TransferDataUtil.StringToSJis(writer, CDOrg, 2);
                TransferDataUtil.StringToSJis(writer, TransCat, 1);
                TransferDataUtil.StringToSJis(writer, UseCmtxRtn, 1);
                TransferDataUtil.StringToSJis(writer, NetCmtx, 1);
                TransferDataUtil.StringToSJis(writer, CmtxMeth, 1);
                TransferDataUtil.StringToSJis(writer, AbbrTerm, 1);
                TransferDataUtil.StringToSJis(writer, MainTBPtn, 2);
                TransferDataUtil.StringToSJis(writer, CDAgType, 4);
                // Filler6 (9 bytes) and Filler7 (73 bytes) are spacing inside the record. Their
                // widths hold later fields at fixed offsets, for example IsDispJourDep at 125 and
                // AcctVer at 199.
                TransferDataUtil.StringToSJis(writer, Filler6, 9);
                TransferDataUtil.StringToSJis(writer, IsDispJourDep, 1);
                TransferDataUtil.StringToSJis(writer, Filler7, 73);
                TransferDataUtil.StringToSJis(writer, AcctVer, 1);
                TransferDataUtil.StringToSJis(writer, Filler8, 2);
                TransferDataUtil.DecimalToUZone(writer, SaleCostRate4, 4);
                TransferDataUtil.StringToSJis(writer, CatCdbooksetting, 1);
                TransferDataUtil.StringToSJis(writer, CatCdbooksave, 1);
                // YmdStartcdbook is 8 zoned bytes at offset 208, after the two 1-byte cash-book
                // categories.
                TransferDataUtil.Int32ToUZone(writer, YmdStartcdbook, 8);
                TransferDataUtil.StringToSJis(writer, CatUsesktab, 1);
                TransferDataUtil.StringToSJis(writer, CatBasicprintsetting, 1);
                // Seven print settings follow, each a 1-byte category then its 2-digit count. That
                // is 3 bytes per pair and 21 in all, from offset 218 to 239. Each count sits
                // directly after its category, so the pairs must stay together and in this order.
                TransferDataUtil.StringToSJis(writer, CatPrtJB, 1);
                TransferDataUtil.Int32ToUZone(writer, CntPrtJB, 2);
                TransferDataUtil.StringToSJis(writer, CatPrtAB, 1);
                TransferDataUtil.Int32ToUZone(writer, CntPrtAB, 2);
                TransferDataUtil.StringToSJis(writer, CatPrtBzanalysis, 1);
                TransferDataUtil.Int32ToUZone(writer, CntPrtBzanalysis, 2);
                TransferDataUtil.StringToSJis(writer, CatPrtSalegraph, 1);
                TransferDataUtil.Int32ToUZone(writer, CntPrtSalegraph, 2);
                TransferDataUtil.StringToSJis(writer, CatPrtJbatachiment, 1);
                TransferDataUtil.Int32ToUZone(writer, CntPrtJbatachiment, 2);
                TransferDataUtil.StringToSJis(writer, CatPrtCnsmptntax, 1);
                TransferDataUtil.Int32ToUZone(writer, CntPrtCnsmptntax, 2);
                TransferDataUtil.StringToSJis(writer, CatPrtCnsmptntaxbyacc, 1);
                TransferDataUtil.Int32ToUZone(writer, CntPrtCnsmptntaxbyacc, 2);
                // FirstTransAfterConvert sits at offset 239 and Filler9's 15 bytes run to 255. The
                // separator then lands at 255, making 256.
                TransferDataUtil.StringToSJis(writer, FirstTransAfterConvert, 1);
                TransferDataUtil.StringToSJis(writer, Filler9, 15);
                TransferDataUtil.StringToSJis(writer, Separator, 1);
                writer.Close();
                // The array returned has one byte per width unit written above, provided each
                // helper writes exactly its width.
                return ms.ToArray();
            }
        }

        #endregion
    }

    /// <summary>
    /// 伝票本体を送信する転送データクラス
    /// </summary>
    public class SendSlipBody
    {
        #region コンストラクタ

        /// <summary>
        /// 伝票本体を送信する転送データクラスのコンストラクタ
        /// </summary>
        public SendSlipBody()
        {
            //データを初期化する
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// ID伝票本体
        /// </summary>
        public string IdSlipBody { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler1 { get; set; }

        /// <summary>
        /// 伝送ﾚｺｰﾄﾞ数
        /// </summary>
        public int? NoRec { get; set; }

        /// <summary>
        /// 仕訳ｶﾞｲﾄﾞ件数
        /// </summary>
        public int? TransJourCnt { get; set; }

        /// <summary>
        /// 仕訳ｶﾞｲﾄﾞ(借方貸方明細部の取引日)
        /// </summary>
        public int? YmdTR { get; set; }

        /// <summary>
        /// 仕訳書件数
        /// </summary>
        public int? CntJourSlipDep { get; set; }

        /// <summary>
        /// 仕訳書_部門
        /// </summary>
        public string CDDep { get; set; }

        /// <summary>
        /// 仕訳書_科目(借方)
        /// </summary>
        public string CDAcctDC { get; set; }

        /// <summary>
        /// 仕訳書_科目(貸方)
        /// </summary>
        public string CDAcctCC { get; set; }

        /// <summary>
        /// 仕訳書_金額
        /// </summary>
        public decimal? AmntTR { get; set; }

        /// <summary>
        /// 仕訳書_入力ﾊﾟﾀｰﾝ
        /// </summary>
        public string TPtn { get; set; }

        /// <summary>
        /// 仕訳書_外税軽減税率対象フラグ
        /// </summary>
        public string IsReduceCmtxRate { get; set; }

        /// <summary>
        /// 仕訳書_外税率
        /// </summary>
        public int? CmtxRate { get; set; }

        /// <summary>
        /// 仕訳書_外税額
        /// </summary>
        public decimal? AmntCmtx { get; set; }

        /// <summary>
        /// 仕訳書_資金繰原因記号
        /// </summary>
        public string Fund { get; set; }

        /// <summary>
        /// 仕訳書－貸借逆勘定入力時の資金原因記号
        /// </summary>
        public string FundBD { get; set; }

        /// <summary>
        /// 仕訳書_日通番号
        /// </summary>
        public string JourNo { get; set; }

        /// <summary>
        /// 仕訳書_日補助番号
        /// </summary>
        public string AuxJourNo { get; set; }

        /// <summary>
        /// 仕訳書_起票番号
        /// </summary>
        public string VouNo { get; set; }

        /// <summary>
        /// 仕訳書_補助項目使用フラグ(借方)
        /// </summary>
        public string CDAuxAcctDC { get; set; }

        /// <summary>
        /// 仕訳書_補助項目使用フラグ(貸方)
        /// </summary>
        public string CDAuxAcctCC { get; set; }

        /// <summary>
        /// 仕訳書_得先区分
        /// </summary>
        public int? IsCstmCD { get; set; }

        /// <summary>
        /// 仕訳書_得意先(仕入先)のｺｰﾄﾞ
        /// </summary>
        public string CDCstm { get; set; }

        /// <summary>
        /// 仕訳書_自動反対仕訳得意先コード
        /// </summary>
        public string CDCstm2 { get; set; }

        /// <summary>
        /// 仕訳書_得意先(仕入先)の名称
        /// </summary>
        public string NMCstm { get; set; }

        /// <summary>
        /// 仕訳書_摘要コード
        /// </summary>
        public string CDRmk { get; set; }

        /// <summary>
        /// 仕訳書_摘要自動発生ﾌﾗｸﾞ
        /// </summary>
        public string NoAutoRmk { get; set; }

        /// <summary>
        /// 仕訳書_定型摘要ｺｰﾄﾞ
        /// </summary>
        public string CDStdRmk { get; set; }

        /// <summary>
        /// 仕訳書_対応ｺｰﾄﾞ
        /// </summary>
        public string YMRmk { get; set; }

        /// <summary>
        /// 仕訳書_仕訳摘要
        /// </summary>
        public string RmkJour { get; set; }

        /// <summary>
        /// 仕訳書_外税科目情報
        /// </summary>
        public string CmtxAcctInf { get; set; }

        /// <summary>
        /// 仕訳書_外税自動計算ﾌﾗｸﾞ
        /// </summary>
        public string AutoCalcCmtx { get; set; }

        /// <summary>
        /// 仕訳書_詳細分類番号
        /// </summary>
        public string CDLayout { get; set; }

        /// <summary>
        /// 仕訳書_入力日
        /// </summary>
        public int? YmdInpDisp { get; set; }

        /// <summary>
        /// 仕訳書_削除日
        /// </summary>
        public int? YmdDel { get; set; }

        /// <summary>
        /// 仕訳書_入力ﾊﾟﾀｰﾝ参照ｺｰﾄﾞ（売上、仕入）
        /// </summary>
        public string TBPtn { get; set; }

        /// <summary>
        /// 仕訳書_導入ｶﾝﾊﾟﾆｰｺｰﾄﾞ
        /// </summary>
        public string InitwdCoopsys { get; set; }

        /// <summary>
        /// 仕訳書_日通番号編集対象
        /// </summary>
        public int? JourNoRead { get; set; }

        /// <summary>
        /// 仕訳書_処理順序
        /// </summary>
        public int? NoInp { get; set; }

        /// <summary>
        /// 仕訳書_仕訳書複写為替差益計上順序
        /// </summary>
        public int? SeqJour { get; set; }

        /// <summary>
        /// 仕訳書_帳票分類項目グループ№
        /// </summary>
        public int? SeqJourGR { get; set; }

        /// <summary>
        /// 仕訳書_仕訳書入力状態-借方
        /// </summary>
        public string JourSts1 { get; set; }

        /// <summary>
        /// 仕訳書_仕訳書入力状態-貸方
        /// </summary>
        public string JourSts2 { get; set; }

        /// <summary>
        /// 仕訳書_合計残高記録欄(借方)
        /// </summary>
        public string LedgerCatDC { get; set; }

        /// <summary>
        /// 仕訳書_変更件数(借方)
        /// </summary>
        public int? CntChgLedgerDC { get; set; }

        /// <summary>
        /// 仕訳書_合計残高記録欄(貸方)
        /// </summary>
        public string LedgerCatCC { get; set; }

        /// <summary>
        /// 仕訳書_変更件数(貸方)
        /// </summary>
        public int? CntChgLedgerCC { get; set; }

        /// <summary>
        /// 仕訳書_現金預入帳管理区分
        /// </summary>
        public string CashDepositBookCat { get; set; }

        /// <summary>
        /// 仕訳書_現金預入帳入力様式NO
        /// </summary>
        public string CashDepositBookInpStyleNo { get; set; }

        /// <summary>
        /// 仕訳書_現金預入帳入力様式
        /// </summary>
        public string CashDepositBookInpStyleCat { get; set; }

        /// <summary>
        /// 仕訳書_購入年日付区分
        /// </summary>
        public string PurDayCat { get; set; }

        /// <summary>
        /// 仕訳書_購入年日(対象-西暦)
        /// </summary>
        public int? YmdPurDay1 { get; set; }

        /// <summary>
        /// 仕訳書_購入年日(対象-漢数)
        /// </summary>
        public int? YmdPurDay2 { get; set; }

        /// <summary>
        /// ﾄﾚｰﾗ
        /// </summary>
        public string Separator { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// MS932でByte配列に変換し連結後に返す
        /// </summary>
        /// <returns>Byte配列</returns>
        public Byte[] GetByteArray()
        {
            using (var ms = new MemoryStream())
            {
                var writer = new BinaryWriter(ms);
                // Same 9-byte start as SendSlipHead: id 4, Filler1 2, NoRec 3.
                TransferDataUtil.StringToSJis(writer, IdSlipBody, 4);
                TransferDataUtil.StringToSJis(writer, Filler1, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, NoRec, 3);
                // TransJourCnt is one zoned digit at offset 9. SendDepSlip stores a field of the
                // same name as a string.
                TransferDataUtil.Int32ToUZone(writer, TransJourCnt, 1);
                // Two bytes produced by FillByteArray(0, 2) are written raw, without a field
                // helper, between TransJourCnt and YmdTR. The 256-byte total of this record counts
                // this call as two bytes, which puts YmdTR at offset 12.
                writer.Write(TransferDataUtil.FillByteArray(0, 2));
                TransferDataUtil.Int32ToUZone(writer, YmdTR, 8);
                // CntJourSlipDep is 3 wide here, while the property of the same name in
                // SendDepSlip is written with width 2.
                TransferDataUtil.Int32ToUZone(writer, CntJourSlipDep, 3);
                TransferDataUtil.StringToSJis(writer, CDDep, 3);
                TransferDataUtil.StringToSJis(writer, CDAcctDC, 4);
                // Debit account then credit account, 4 bytes each at offsets 26 and 30. The amount
                // follows at 34.
                TransferDataUtil.StringToSJis(writer, CDAcctCC, 4);
                // Signed amount in 12 bytes, with a '+' or '-' byte after the digits. AmntCmtx
                // below uses the same layout.
                TransferDataUtil.DecimalToAfterSignZone(writer, AmntTR, 12);
                TransferDataUtil.StringToSJis(writer, TPtn, 2);
                TransferDataUtil.StringToSJis(writer, IsReduceCmtxRate, 1);
                // CmtxRate is an int? zoned in 4 bytes at offset 49. It sits between the 1-byte
                // reduced-rate flag and the tax amount at 53.
                TransferDataUtil.Int32ToUZone(writer, CmtxRate, 4);
                // The tax amount uses the same signed 12-byte layout as AmntTR and ends at offset
                // 65.
                TransferDataUtil.DecimalToAfterSignZone(writer, AmntCmtx, 12);
                TransferDataUtil.StringToSJis(writer, Fund, 2);
                TransferDataUtil.StringToSJis(writer, FundBD, 2);
                TransferDataUtil.StringToSJis(writer, JourNo, 5);
                TransferDataUtil.StringToSJis(writer, AuxJourNo, 1);
                TransferDataUtil.StringToSJis(writer, VouNo, 4);
                TransferDataUtil.StringToSJis(writer, CDAuxAcctDC, 2);
                TransferDataUtil.StringToSJis(writer, CDAuxAcctCC, 2);
                // IsCstmCD is one zoned digit at offset 83. CDCstm and CDCstm2 are 6-byte strings
                // here, unlike SendLedgerBodyTable, where CDCstm is an int? zoned in 6.
                TransferDataUtil.Int32ToUZone(writer, IsCstmCD, 1);
                TransferDataUtil.StringToSJis(writer, CDCstm, 6);
                TransferDataUtil.StringToSJis(writer, CDCstm2, 6);
                // NMCstm takes 32 bytes at offset 96 through StringToSJis, the same helper and
                // width as the customer-name branch of SendLedgerBodyTable.
                TransferDataUtil.StringToSJis(writer, NMCstm, 32);
                TransferDataUtil.StringToSJis(writer, CDRmk, 1);
                TransferDataUtil.StringToSJis(writer, NoAutoRmk, 1);
                TransferDataUtil.StringToSJis(writer, CDStdRmk, 1);
                TransferDataUtil.StringToSJis(writer, YMRmk, 4);
                // RmkJour is the widest field in this record, 40 bytes at offset 135.
                TransferDataUtil.StringToSJis(writer, RmkJour, 40);
                TransferDataUtil.StringToSJis(writer, CmtxAcctInf, 1);
                TransferDataUtil.StringToSJis(writer, AutoCalcCmtx, 1);
                TransferDataUtil.StringToSJis(writer, CDLayout, 1);
                // Input date and deletion date are 8 zoned bytes each, at offsets 178 and 186.
                TransferDataUtil.Int32ToUZone(writer, YmdInpDisp, 8);
                TransferDataUtil.Int32ToUZone(writer, YmdDel, 8);
                TransferDataUtil.StringToSJis(writer, TBPtn, 2);
                TransferDataUtil.StringToSJis(writer, InitwdCoopsys, 2);
                // Four numeric sequence fields with widths 6, 9, 7 and 7 run from offset 198 to
                // 227. How a value with more digits than its width is written is left to
                // Int32ToUZone.
                TransferDataUtil.Int32ToUZone(writer, JourNoRead, 6);
                TransferDataUtil.Int32ToUZone(writer, NoInp, 9);
                TransferDataUtil.Int32ToUZone(writer, SeqJour, 7);
                TransferDataUtil.Int32ToUZone(writer, SeqJourGR, 7);
                TransferDataUtil.StringToSJis(writer, JourSts1, 1);
                TransferDataUtil.StringToSJis(writer, JourSts2, 1);
                TransferDataUtil.StringToSJis(writer, LedgerCatDC, 1);
                // Each ledger category byte is followed by a 2-digit change count, debit first
                // then credit, covering offsets 229 to 235.
                TransferDataUtil.Int32ToUZone(writer, CntChgLedgerDC, 2);
                TransferDataUtil.StringToSJis(writer, LedgerCatCC, 1);
                TransferDataUtil.Int32ToUZone(writer, CntChgLedgerCC, 2);
                TransferDataUtil.StringToSJis(writer, CashDepositBookCat, 1);
                TransferDataUtil.StringToSJis(writer, CashDepositBookInpStyleNo, 1);
                TransferDataUtil.StringToSJis(writer, CashDepositBookInpStyleCat, 1);
                TransferDataUtil.StringToSJis(writer, PurDayCat, 1);
                // The two purchase dates fill offsets 239 to 255, 8 bytes each, so the separator
                // lands at 255 and the record is 256 bytes.
                TransferDataUtil.Int32ToUZone(writer, YmdPurDay1, 8);
                TransferDataUtil.Int32ToUZone(writer, YmdPurDay2, 8);
                TransferDataUtil.StringToSJis(writer, Separator, 1);
                writer.Close();
                // As in the other records, Close comes before ToArray and the returned array is an
                // independent copy of the stream's bytes.
                return ms.ToArray();
            }
        }

        #endregion
    }

    /// <summary>
    /// 伝票部門別を送信する転送データクラス
    /// </summary>
    public class SendDepSlip
    {
        #region コンストラクタ

        /// <summary>
        /// 伝票部門別を送信する転送データクラスのコンストラクタ
        /// </summary>
        public SendDepSlip()
        {
            //データを初期化する
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// Both table loops in GetByteArray run over the actual list counts, not this value. The
        /// 256-byte total holds when each list has 15 entries.
        /// </summary>
        public static readonly int TableCount = 15;

        /// <summary>
        /// ID伝票部門別
        /// </summary>
        public string IdDepSlip { get; set; }

        /// <summary>
        /// ﾌｨﾗｰ-送信側
        /// </summary>
        public string Filler1 { get; set; }

        /// <summary>
        /// 伝送ﾚｺｰﾄﾞ数
        /// </summary>
        public int? NoRec { get; set; }

        /// <summary>
        /// 仕訳伝票ﾌｧｲﾙ件数
        /// </summary>
        public string TransJourCnt { get; set; }

        /// <summary>
        /// 仕訳部門書_件数
        /// </summary>
        public int? CntJourSlipDep { get; set; }

        /// <summary>
        /// テーブル
        /// </summary>
        public List<SendDepSlipCDDepTable> CDDepTable { get; set; }

        /// <summary>
        /// テーブル
        /// </summary>
        public List<SendDepSlipAmntNetTable> AmntNetTable { get; set; }

        /// <summary>
        /// 仕訳部門書_入力日
        /// </summary>
        public int? YmdInpDisp { get; set; }

        /// <summary>
        /// 仕訳部門書_入力時刻
        /// </summary>
        public int? HmsInpDisp { get; set; }

        /// <summary>
        /// ﾄﾚｰﾗ
        /// </summary>
        public string Separator { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// MS932でByte配列に変換し連結後に返す
        /// </summary>
        /// <returns>Byte配列</returns>
        public Byte[] GetByteArray()
        {
            // A fresh stream per call. Both child lists are read on each call, so they must be set
            // before it.
            using (var ms = new MemoryStream())
            {
                var writer = new BinaryWriter(ms);
                TransferDataUtil.StringToSJis(writer, IdDepSlip, 4);
                TransferDataUtil.StringToSJis(writer, Filler1, 2);
                TransferDataUtil.NoRecInt32ToUPack(writer, NoRec, 3);
                // TransJourCnt is a string here, written by StringToSJis with width 1.
                // SendSlipBody holds it as an int? and writes it zoned.
                TransferDataUtil.StringToSJis(writer, TransJourCnt, 1);
                // The same raw FillByteArray(0, 2) call as in SendSlipBody, again placed directly
                // after TransJourCnt. It is counted as two bytes, which makes CntJourSlipDep start
                // at offset 12.
                writer.Write(TransferDataUtil.FillByteArray(0, 2));
                // CntJourSlipDep comes from the property, 2 wide. Nothing here ties it to
                // CDDepTable.Count or AmntNetTable.Count.
                TransferDataUtil.Int32ToUZone(writer, CntJourSlipDep, 2);
                // All department codes are written first, then all amounts; the entries are not
                // interleaved. Both lists must be non-null. At 3 bytes per code and 12 per amount,
                // 15 of each take 45 + 180 = 225 bytes after the 14-byte start, ending at offset
                // 239.
                for (int i = 0; i < CDDepTable.Count; i++)
                {
                    // Each code's 3 bytes are written raw with no length prefix, back to back.
                    writer.Write(CDDepTable[i].GetByteArray());
                }
                for (int i = 0; i < AmntNetTable.Count; i++)
                {
                    // Each amount contributes its 12 bytes directly after the previous one. An
                    // empty list adds nothing, shortening the record by 180 bytes compared with 15
                    // entries.
                    writer.Write(AmntNetTable[i].GetByteArray());
                }
                // Input date and time are 8 zoned bytes each at offsets 239 and 247, and the
                // separator is at 255. The record is 256 bytes only with 15 entries per list; each
                // missing code removes 3 bytes and each missing amount removes 12.
                TransferDataUtil.Int32ToUZone(writer, YmdInpDisp, 8);
                TransferDataUtil.Int32ToUZone(writer, HmsInpDisp, 8);
                TransferDataUtil.StringToSJis(writer, Separator, 1);
                writer.Close();
                return ms.ToArray();
            }
        }

        #endregion
    }

    /// <summary>
    /// 仕訳部門書_部門テーブルを送信する転送データクラス
    /// </summary>
    public class SendDepSlipCDDepTable
    {
        #region コンストラクタ

        /// <summary>
        /// 仕訳部門書_部門テーブルを送信する転送データクラスのコンストラクタ
        /// </summary>
        public SendDepSlipCDDepTable()
        {
            //データを初期化する
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// 仕訳部門書_部門
        /// </summary>
        public string CDDep { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// MS932でByte配列に変換し連結後に返す
        /// </summary>
        /// <returns>Byte配列</returns>
        public Byte[] GetByteArray()
        {
            // Returns one 3-byte department code entry. SendDepSlip writes these back to back
            // before any amount entries.
            using (var ms = new MemoryStream())
            {
                var writer = new BinaryWriter(ms);
                // The only field, so the returned array is just this one code.
                TransferDataUtil.StringToSJis(writer, CDDep, 3);
                writer.Close();
                return ms.ToArray();
            }
        }

        #endregion
    }

    /// <summary>
    /// 仕訳部門書_ネット金額テーブルを送信する転送データクラス
    /// </summary>
    public class SendDepSlipAmntNetTable
    {
        #region コンストラクタ

        /// <summary>
        /// 仕訳部門書_ネット金額テーブルを送信する転送データクラスのコンストラクタ
        /// </summary>
        public SendDepSlipAmntNetTable()
        {
            //データを初期化する
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// 仕訳部門書_ネット金額
        /// </summary>
        public decimal? AmntNet { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// MS932でByte配列に変換し連結後に返す
        /// </summary>
        /// <returns>Byte配列</returns>
        public Byte[] GetByteArray()
        {
            // Builds one 12-byte signed amount entry with the same helper and width as AmntTR in
            // SendSlipBody.
            using (var ms = new MemoryStream())
            {
                var writer = new BinaryWriter(ms);
                // A null AmntNet is handed straight to DecimalToAfterSignZone. What it writes in
                // that case depends on that helper.
                TransferDataUtil.DecimalToAfterSignZone(writer, AmntNet, 12);
                writer.Close();
                return ms.ToArray();
            }
        }

        #endregion
    }
}
