/*
 * Serializes one fixed-layout header record. The constructor runs TransferDataUtil.InitializeData,
 * the caller sets the properties, and GetByteArray writes them in order and returns the bytes.
 * Integer options go through Int32ToUZone, the two amounts through DecimalToUZone and text through
 * StringToSJis, with a literal pair of zero bytes after TransJourCnt.
 */
using System;
using System.IO;

//
// 付箋印刷指示のヘッダ定義クラス
//

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// Each GetByteArray call starts from an empty stream, so the same object can be serialized
    /// again after its properties change.
    /// </summary>
    public class SendSigAttachment
    {
        public SendSigAttachment()
        {
            // Runs first, so any value the caller assigns afterwards replaces whatever it leaves.
            TransferDataUtil.InitializeData(this);
        }

        /// <summary>識別コード(ASC)：「+SLP」設定</summary>
        public string IdSigAttachment { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler1 { get; set; }
        /// <summary>処理数(ASC)：付箋印刷指示の行数</summary>
        public Int32? NoRec { get; set; }
        /// <summary>処理補助区分(ASC)：「0」設定</summary>
        public string TransJourCnt { get; set; }
        /// <summary>取引先印刷（ASC）：「1」・「2」・「3」設定</summary>
        public Int32? CatPrt { get; set; }
        /// <summary>貸の印刷（ASC）：0以外（※）</summary>
        public Int32? NoPrt { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler2 { get; set; }
        /// <summary>件数印刷（ASC）：「01」・「3」設定</summary>
        public Int32? CntPrt { get; set; }
        /// <summary>逆手振替手形枚数金額（ASC）：逆手振替手形金額</summary>
        public Decimal? AmntReversDraft { get; set; }
        /// <summary>逆手振替手形枚数金額（ASC）：逆手振替手形金額</summary>
        public Decimal? TotalStock { get; set; }
        /// <summary>パラメタ入力可否(ASC)：設定値無し</summary>
        public string EntParam { get; set; }
        /// <summary>パラメタ(ASC)：設定値無し</summary>
        public string Param { get; set; }
        /// <summary>取締役CD（ASC）：「00062」設定※</summary>
        public string CDDep { get; set; }
        /// <summary>次伝票印字（ASC)：設定値無し</summary>
        public string PrtContinue { get; set; }
        /// <summary>社名印刷指示（ASC）：＊設定（※）</summary>
        public string CpnyNMAndAmnt { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler3 { get; set; }
        /// <summary>帳表レイアウトパターンCD(ASC)：設定（※）未設定</summary>
        public string CDLayout { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler4 { get; set; }
        /// <summary>セパレータ(ASC)：設定値無し</summary>
        public string Separator { get; set; }

        /// <summary>バイナリ配列を取得する。</summary>
        /// <returns>バイナリ配列</returns>
        public byte[] GetByteArray()
        {
            // The widths, counting the two zero bytes, total 256. That is 12 through the zero
            // pair, 8 more for CatPrt, NoPrt, Filler2 and CntPrt, 22 for the two 11-wide amounts,
            // 36 for EntParam through CpnyNMAndAmnt and 99 for Filler3, then CDLayout, 77 for
            // Filler4 and the separator. CDLayout thus follows 177 width units, as it does in
            // SendSigMagic, SendSigPrtLedgerBody and SendSigPrtLedgerHead.
            using (var m = new MemoryStream())
            using (var bw = new BinaryWriter(m))
            {
                // 識別コード(ASC)
                TransferDataUtil.StringToSJis(bw, IdSigAttachment, 4);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler1, 2);
                //　処理数(ASC)：付箋印刷指示の行数
                TransferDataUtil.NoRecInt32ToUPack(bw, NoRec, 3);
                // 処理補助区分(ASC)：「0」設定
                TransferDataUtil.StringToSJis(bw, TransJourCnt, 1);
                // 予備(ASC)：x"0000"設定
                bw.Write(TransferDataUtil.FillByteArray(0, 2));
                // 取引先印刷（ASC）
                TransferDataUtil.Int32ToUZone(bw, CatPrt, 2);
                // 貸の印刷（ASC）
                TransferDataUtil.Int32ToUZone(bw, NoPrt, 2);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler2, 2);
                // 件数印刷（ASC）
                TransferDataUtil.Int32ToUZone(bw, CntPrt, 2);
                // 逆手振替手形枚数金額（ASC）
                TransferDataUtil.DecimalToUZone(bw, AmntReversDraft, 11);
                // 逆手振替手形枚数金額（ASC）
                TransferDataUtil.DecimalToUZone(bw, TotalStock, 11);
                // パラメタ入力可否(ASC)
                TransferDataUtil.StringToSJis(bw, EntParam, 1);
                // パラメタ(ASC)
                TransferDataUtil.StringToSJis(bw, Param, 30);
                // 取締役CD（ASC）
                TransferDataUtil.StringToSJis(bw, CDDep, 3);
                // 次伝票印字（ASC)
                TransferDataUtil.StringToSJis(bw, PrtContinue, 1);
                // 社名印刷指示（ASC）
                TransferDataUtil.StringToSJis(bw, CpnyNMAndAmnt, 1);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler3, 99);
                // 帳表レイアウトパターンCD(ASC)
                TransferDataUtil.StringToSJis(bw, CDLayout, 1);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler4, 77);
                // システム共通エリアのセパレータ(ASC)
                TransferDataUtil.StringToSJis(bw, Separator, 1);

                // 閉じる
                bw.Close();

                // The writer was closed just above, which also closed m. MemoryStream.ToArray
                // still returns the written bytes from a closed stream, and the using blocks'
                // Dispose calls then have nothing left to do.
                return m.ToArray();
            }
        }
    }
}
