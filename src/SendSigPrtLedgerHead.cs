/*
 * Serializes one fixed-layout header record. The constructor runs TransferDataUtil.InitializeData,
 * the caller sets the properties, and GetByteArray writes them in order and returns the bytes.
 * Apart from NoRec and a literal pair of zero bytes, every field goes through StringToSJis.
 */
using System;
using System.IO;

//
// 色帳内訳のヘッダ定義クラス
//

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// Every property except NoRec is a string, so the caller supplies any numeric content already
    /// as text and it is written as given.
    /// </summary>
    public class SendSigPrtLedgerHead
    {
        public SendSigPrtLedgerHead()
        {
            // Runs before any caller assignment, so values set later replace whatever it leaves.
            TransferDataUtil.InitializeData(this);
        }

        /// <summary>識別コード(ASC):「+SLP」設定？？？</summary>
        public string IdSigPrtLedgerHead { get; set; }
        /// <summary>予備(ASC):設定値無し</summary>
        public string Filler1 { get; set; }
        /// <summary>処理数(ASC):色帳内訳の行数</summary>
        public Int32? NoRec { get; set; }
        /// <summary>処理補助区分(ASC):「0」設定</summary>
        public string TransJourCnt { get; set; }
        /// <summary>予備(ASC):設定値無し</summary>
        public string Filler2 { get; set; }
        /// <summary>取引先印刷期間(ASC):？？？</summary>
        public string CatPrtTerm { get; set; }
        /// <summary>予備(ASC):設定値無し</summary>
        public string Filler3 { get; set; }
        /// <summary>取引先印刷名称(ASC):「1」設定</summary>
        public string CatPrtAcct { get; set; }
        /// <summary>期間印刷（年月）(ASC):YYYY設定</summary>
        public string YmbPrt { get; set; }
        /// <summary>期間印刷（年月）(ASC):MM設定</summary>
        public string YmePrt { get; set; }
        /// <summary>補助簿印刷(ASC):色帳内訳出力可否</summary>
        public string IsPrtDepLedger { get; set; }
        /// <summary>予備（ASC）設定値無し</summary>
        public string Filler4 { get; set; }
        /// <summary>帳表レイアウトパターンCD(ASC):帳表レイアウトパターンCD設定</summary>
        public string CDLayout { get; set; }
        /// <summary>予備（ASC） :4CMIX未設定</summary>
        public string Filler5 { get; set; }
        /// <summary>伝票レイアウトパターンCD(ASC):「※」設定</summary>
        public string Separator { get; set; }

        /// <summary>バイナリ配列を取得する。</summary>
        /// <returns>バイナリ配列</returns>
        public byte[] GetByteArray()
        {
            // Widths total 256. That is 12 up to the zero pair, four 1-wide codes to reach 16,
            // YmbPrt and YmePrt at 4 each to reach 24, IsPrtDepLedger to reach 25, and Filler4 at
            // 152 to reach 177. Then come CDLayout, the 77-wide Filler5 and the separator.
            using (var m = new MemoryStream())
            using (var bw = new BinaryWriter(m))
            {
                // 識別コード(ASC)
                TransferDataUtil.StringToSJis(bw, IdSigPrtLedgerHead, 4);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler1, 2);
                //　処理数(ASC)：色帳内訳の行数
                TransferDataUtil.NoRecInt32ToUPack(bw, NoRec, 3);
                // 処理補助区分(ASC)：「0」設定
                TransferDataUtil.StringToSJis(bw, TransJourCnt, 1);
                // 予備(ASC)：x"0000"設定
                bw.Write(TransferDataUtil.FillByteArray(0, 2));
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler2, 1);
                // 取引先印刷期間(ASC)
                TransferDataUtil.StringToSJis(bw, CatPrtTerm, 1);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler3, 1);
                // 取引先印刷名称(ASC)
                TransferDataUtil.StringToSJis(bw, CatPrtAcct, 1);
                // 期間印刷（年月）(ASC):YYYY表示
                TransferDataUtil.StringToSJis(bw, YmbPrt, 4);
                // 期間印刷（年月）(ASC):MM表示
                TransferDataUtil.StringToSJis(bw, YmePrt, 4);
                // 補助簿印刷(ASC)
                TransferDataUtil.StringToSJis(bw, IsPrtDepLedger, 1);
                // 予備（ASC）
                TransferDataUtil.StringToSJis(bw, Filler4, 152);
                // 帳表レイアウトパターンCD(ASC)
                TransferDataUtil.StringToSJis(bw, CDLayout, 1);
                // 予備（ASC）
                TransferDataUtil.StringToSJis(bw, Filler5, 77);
                // システム共通エリアのセパレータ(ASC)
                TransferDataUtil.StringToSJis(bw, Separator, 1);

                // 閉じる
                bw.Close();

                // Close above flushed the writer and closed m, and MemoryStream.ToArray still
                // returns the bytes of a closed stream.
                return m.ToArray();
            }
        }
    }
}
