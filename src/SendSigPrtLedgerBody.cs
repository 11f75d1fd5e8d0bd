/*
 * Serializes a fixed-layout record made of a short header, two lists of one-field rows and a fixed
 * tail. SendSigPrtLedgerBody.GetByteArray writes the header, then the bytes of every
 * SendSigPrtLedgerBodyCDAcctTable row, then those of every SendSigPrtLedgerBodyCDAcctPrtTable row.
 * All account codes therefore come before all flags rather than interleaved with them. Each of the
 * three classes calls TransferDataUtil.InitializeData on itself when constructed.
 */
using System;
using System.Collections.Generic;
using System.IO;

//
// 色帳内訳の明細定義クラス
//

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// TableCount is 20. With 20 rows in each list, the widths total 14 + 20 × 4 + 20 × 1 + 142 =
    /// 256, the value of TransferData.AreaSize.
    /// </summary>
    public class SendSigPrtLedgerBody
    {
        /// <summary>絵柄数</summary>
        public static readonly int TableCount = 20;

        public SendSigPrtLedgerBody()
        {
            // Runs before the caller assigns anything, including the two lists, so values set
            // afterwards take effect.
            TransferDataUtil.InitializeData(this);
        }

        /// <summary>識別コード(ASC)：「+SLP」設定</summary>
        public string IdSigPrtLedgerBody { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler1 { get; set; }
        /// <summary>処理数(ASC)：0以外が設定</summary>
        public Int32? NoRec { get; set; }
        /// <summary>処理補助区分(ASC)：「2」設定</summary>
        public string TransJourCnt { get; set; }
        /// <summary>所属数(ASC)：勘定科目のデータ数</summary>
        public Int32? CntItem { get; set; }
        /// <summary>色帳出力のテーブル（※）</summary>
        public List<SendSigPrtLedgerBodyCDAcctTable> SigPrtLedgerCDAcctTable { get; set; }
        /// <summary>色帳出力のテーブル（※）</summary>
        public List<SendSigPrtLedgerBodyCDAcctPrtTable> SigPrtLedgerCDAcctPrtTable { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler2 { get; set; }
        /// <summary>帳表レイアウトパターンCD(ASC)：「0」設定</summary>
        public string CDLayout { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler3 { get; set; }
        /// <summary>セパレータ(ASC)：「75」設定</summary>
        public string Separator { get; set; }

        /// <summary>バイナリ配列を取得する。</summary>
        /// <returns>バイナリ配列</returns>
        public byte[] GetByteArray()
        {
            // The header is 4, 2, 3 and 1 wide, followed by two zero bytes and the 2-wide CntItem,
            // 14 in all.
            using (var m = new MemoryStream())
            using (var bw = new BinaryWriter(m))
            {
                // 識別コード(ASC)
                TransferDataUtil.StringToSJis(bw, IdSigPrtLedgerBody, 4);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler1, 2);
                //　処理数(ASC)：色帳内訳の行数
                TransferDataUtil.NoRecInt32ToUPack(bw, NoRec, 3);
                // 処理補助区分(ASC)
                TransferDataUtil.StringToSJis(bw, TransJourCnt, 1);
                // 予備(ASC)：x"0000"設定
                bw.Write(TransferDataUtil.FillByteArray(0, 2));
                // 所属数(ASC)：勘定科目のデータ数
                TransferDataUtil.Int32ToUZone(bw, CntItem, 2);

                // 色帳出力のテーブル（※）
                for (int i = 0; i < SigPrtLedgerCDAcctTable.Count; i++)
                {
                    // Both lists are dereferenced without null checks and written in full,
                    // whatever CntItem or TableCount hold. Rows are appended as raw bytes with no
                    // length prefix.
                    bw.Write(SigPrtLedgerCDAcctTable[i].GetByteArray());
                }

                // 色帳出力のテーブル（※）
                for (int i = 0; i < SigPrtLedgerCDAcctPrtTable.Count; i++)
                {
                    // The flags start only after the last account code, so with 20 codes of width
                    // 4 they begin 80 width units after CntItem.
                    bw.Write(SigPrtLedgerCDAcctPrtTable[i].GetByteArray());
                }

                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler2, 63);
                // 帳表レイアウトパターンCD(ASC)
                TransferDataUtil.StringToSJis(bw, CDLayout, 1);
                // 予備(ASC)：設定値無し
                TransferDataUtil.StringToSJis(bw, Filler3, 77);
                // セパレータ(ASC)
                TransferDataUtil.StringToSJis(bw, Separator, 1);

                // 閉じる
                bw.Close();

                // The tail widths 63, 1, 77 and 1 add to 142, placing CDLayout after 177 width
                // units as in the other SendSig records. Close above already flushed the writer
                // and closed m, and ToArray still works on the closed stream.
                return m.ToArray();
            }
        }
    }

    /// <summary>
    /// One 4-wide account code per row, and the parent writes these rows back to back.
    /// </summary>
    public class SendSigPrtLedgerBodyCDAcctTable
    {
        public SendSigPrtLedgerBodyCDAcctTable()
        {
            TransferDataUtil.InitializeData(this);
        }

        /// <summary>甲貸甲負勘定科目CD(ASC)：色帳出力の対象データの勘定科目</summary>
        public string CDAcct { get; set; }

        /// <summary>バイナリ配列を取得する。</summary>
        /// <returns>バイナリ配列</returns>
        public byte[] GetByteArray()
        {
            using (var m = new MemoryStream())
            using (var bw = new BinaryWriter(m))
            {
                // 甲貸甲負勘定科目CD(ASC)：色帳出力の対象データの勘定科目
                TransferDataUtil.StringToSJis(bw, CDAcct, 4);

                // 閉じる
                bw.Close();

                return m.ToArray();
            }
        }
    }

    /// <summary>
    /// One 1-wide flag per row, written after the whole account-code block.
    /// </summary>
    public class SendSigPrtLedgerBodyCDAcctPrtTable
    {
        public SendSigPrtLedgerBodyCDAcctPrtTable()
        {
            TransferDataUtil.InitializeData(this);
        }

        /// <summary>色帳（ASC）：色帳出力するかしないかのコード</summary>
        public string PrtLedger { get; set; }

        /// <summary>バイナリ配列を取得する。</summary>
        /// <returns>バイナリ配列</returns>
        public byte[] GetByteArray()
        {
            using (var m = new MemoryStream())
            using (var bw = new BinaryWriter(m))
            {
                // 色帳（ASC）：色帳出力するかしないかのコード
                TransferDataUtil.StringToSJis(bw, PrtLedger, 1);

                // 閉じる
                bw.Close();

                return m.ToArray();
            }
        }
    }
}
