/*
 * Serializes a fixed-layout detail record built like SendCDBookBody but with a different row type.
 * SendCDBookBody4CompJour writes its header fields, then the bytes of each
 * SendCDBookBody4CompJourTable row in list order, then a 3-wide filler and a separator. Each row's
 * GetByteArray writes its thirteen fields in order, six of them nine-wide integers through
 * Int32ToUZone and most of the rest short strings through StringToSJis. Both classes call
 * TransferDataUtil.InitializeData on themselves in their constructors, so the caller sets
 * properties after construction and before GetByteArray.
 */
using System;
using System.IO;
using System.Collections.Generic;


namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// ＣＤＢ変更通知明細部（補助簿・伝票用）
    /// </summary>
    public class SendCDBookBody4CompJour
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendCDBookBody4CompJour()
        {
            // Initializes the fields before the caller fills them.
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region 定数定義
        /// <summary>
        /// テーブルの数
        /// </summary>
        public static readonly int TableCount = 3;
        #endregion

        #region メンバ変数
        /// <summary>
        /// 識別コード(ASC)
        /// </summary>
        public String IdCDBookBody4CompJour { get; set; }
        /// <summary>
        /// 予備(ASC)
        /// </summary>
        public String Filler1 { get; set; }
        /// <summary>
        /// 処理レコード数
        /// </summary>
        public Int32? NoRec { get; set; }
        /// <summary>
        /// 処理補助区分(ASC)
        /// </summary>
        public String CatRec { get; set; }
        /// <summary>
        /// 検証会社コード(ASC)
        /// </summary>
        public String CDVerify { get; set; }
        /// <summary>
        /// 業者コード
        /// </summary>
        public String Cdao { get; set; }
        /// <summary>
        /// 会社コード(UC)
        /// </summary>
        public String CDCpny { get; set; }
        /// <summary>
        /// 部門コード
        /// </summary>
        public String CDUnion { get; set; }
        /// <summary>
        /// 所属数
        /// </summary>
        public Int32? CntItem { get; set; }
        /// <summary>
        /// CD-Bookオペレーション履歴(補助簿・伝票用)
        /// </summary>
        public List<SendCDBookBody4CompJourTable> CDBookBody4CompJourTable {get; set; }
        /// <summary>
        /// 予備(ASC)
        /// </summary>
        public String Filler3 { get; set; }
        /// <summary>システム共通エリアのセパレータ</summary>
        public String Separator { get; set; }

        #endregion

        #region メンバ関数
        /// <summary>
        /// バイナリ配列を取得する。
        /// </summary>
        /// <returns>バイナリ配列</returns>
        public byte[] GetByteArray()
        {
            // Up to the loop, the steps match SendCDBookBody.GetByteArray field for field; only
            // the row type and the tail differ.
            using (var m = new MemoryStream())
            using (var bw = new BinaryWriter(m))
            {
                // Widths 4, 2, 3, 1, 2, 5, 3, 3 and 1 through CntItem sum to 24, the same header
                // size as SendCDBookBody.
                TransferDataUtil.StringToSJis(bw, IdCDBookBody4CompJour, 4);
                TransferDataUtil.StringToSJis(bw, Filler1, 2);
                TransferDataUtil.NoRecInt32ToUPack(bw, NoRec, 3);
                TransferDataUtil.StringToSJis(bw, CatRec, 1);
                TransferDataUtil.StringToSJis(bw, CDVerify, 2);
                TransferDataUtil.StringToSJis(bw, Cdao, 5);
                TransferDataUtil.StringToSJis(bw, CDCpny, 3);
                TransferDataUtil.StringToSJis(bw, CDUnion, 3);
                // CntItem is not checked against the list length. The loop writes every row
                // present, so the caller keeps CntItem, the list and TableCount in agreement.
                TransferDataUtil.Int32ToUZone(bw, CntItem, 1);

                // The list is dereferenced without a null check, so it must be assigned before
                // this call. With an empty list, Filler3 follows CntItem directly.
                for (int i = 0; i < CDBookBody4CompJourTable.Count; i++)
                {
                    // Row bytes are appended raw, with no length prefix. Each row's widths sum to
                    // 76, and with TableCount = 3 rows the total is 24 + 3 × 76 + 4 = 256, the
                    // same as TransferData.AreaSize.
                    bw.Write(CDBookBody4CompJourTable[i].GetByteArray());
                }

                // Filler3 is 3 wide here, against 1 for the closing filler of SendCDBookBody; with
                // those widths both records total 256.
                TransferDataUtil.StringToSJis(bw, Filler3, 3);
                TransferDataUtil.StringToSJis(bw, Separator, 1);
                // Closing the writer flushes it and closes the stream, and ToArray still works on
                // a closed MemoryStream.
                bw.Close();
                return m.ToArray();
            }
        }
        #endregion
    }

    /// <summary>
    /// ＣＤＢ変更通知明細部（補助簿・伝票用）テーブル
    /// </summary>
    public class SendCDBookBody4CompJourTable
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendCDBookBody4CompJourTable()
        {
            // Runs before the caller's assignments, which then overwrite whatever InitializeData
            // leaves.
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region メンバ変数
        /// <summary>
        /// ＣＤ－ＢＯＯＫ処理ＳＥＱ
        /// </summary>
        public Int32? SeqJour { get; set; }
        /// <summary>
        /// 処理ＳＥＱ_ＧＲ
        /// </summary>
        public Int32? SeqJourGR { get; set; }
        /// <summary>
        /// 入力Ｎｏ．
        /// </summary>
        public Int32? NoInp { get; set; }
        /// <summary>
        /// 仕訳状態
        /// </summary>
        public String JourSts1 { get; set; }
        /// <summary>
        ///  仕訳状態２
        /// </summary>
        public String JourSts2 { get; set; }
        /// <summary>
        ///  控え取引ＳＥＱ
        /// </summary>
        public Int32? CPSeqNo { get; set; }
        /// <summary>
        ///  控繰返No
        /// </summary>
        public Int32? CPRenewalNo { get; set; }
        /// <summary>
        ///  控枝番
        /// </summary>
        public Int32? CPDispOrder { get; set; }
        /// <summary>
        ///  控分類
        /// </summary>
        public Int32? CpdcccKnd { get; set; }
        /// <summary>
        ///  勘定科目
        /// </summary>
        public String CDAcct { get; set; }
        /// <summary>
        ///  勘定補助科目
        /// </summary>
        public String CDAuxAcct { get; set; }
        /// <summary>
        ///  控更新ステータス
        /// </summary>
        public String CPSlipSts { get; set; }
        /// <summary>
        ///  予備
        /// </summary>
        public String Filler { get; set; }

        #endregion

        #region メンバ関数
        /// <summary>
        /// バイナリ配列を取得する。
        /// </summary>
        /// <returns>バイナリ配列</returns>
        public byte[] GetByteArray()
        {
            using (var m = new MemoryStream())
            using (var bw = new BinaryWriter(m))
            {
                // Row widths are 9, 9, 9, 1, 1, 9, 9, 9, 1, 4, 2, 1 and 12, summing to 76.
                TransferDataUtil.Int32ToUZone(bw, SeqJour, 9);
                TransferDataUtil.Int32ToUZone(bw, SeqJourGR, 9);
                TransferDataUtil.Int32ToUZone(bw, NoInp, 9);
                TransferDataUtil.StringToSJis(bw, JourSts1, 1);
                TransferDataUtil.StringToSJis(bw, JourSts2, 1);
                TransferDataUtil.Int32ToUZone(bw, CPSeqNo, 9);
                TransferDataUtil.Int32ToUZone(bw, CPRenewalNo, 9);
                TransferDataUtil.Int32ToUZone(bw, CPDispOrder, 9);
                TransferDataUtil.Int32ToUZone(bw, CpdcccKnd, 1);
                TransferDataUtil.StringToSJis(bw, CDAcct, 4);
                TransferDataUtil.StringToSJis(bw, CDAuxAcct, 2);
                TransferDataUtil.StringToSJis(bw, CPSlipSts, 1);
                TransferDataUtil.StringToSJis(bw, Filler, 12);

                bw.Close();
                return m.ToArray();
            }
        }
        #endregion
    }
}
