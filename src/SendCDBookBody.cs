/*
 * Serializes a fixed-layout detail record. A caller fills the properties of SendCDBookBody and its
 * list of SendCDBookBodyTable rows, then calls SendCDBookBody.GetByteArray. That method writes the
 * header fields in a set order through TransferDataUtil helpers, each with a width, then appends
 * the bytes each row returns from its own GetByteArray, and closes with a filler and a separator.
 * Both classes run TransferDataUtil.InitializeData on themselves when constructed, so callers
 * assign properties afterwards. Nothing is read back or validated here, and the order of the write
 * calls is the layout.
 */
using System;
using System.IO;
using System.Collections.Generic;


namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// CDB変更通知明細部
    /// </summary>
    public class SendCDBookBody
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendCDBookBody()
        {
            // Initializes the fields before the caller fills them.
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region 定数定義
        /// <summary>
        /// テーブルの数
        /// </summary>
        public static readonly int TableCount = 2;
        #endregion

        #region メンバ変数
        /// <summary>
        /// 識別コード(ASC)
        /// </summary>
        public String IdCDBookBody { get; set; }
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
        /// CD-Bookオペレーション履歴
        /// </summary>
        public List<SendCDBookBodyTable> CDBookBodyTable { get; set; }
        /// <summary>
        /// 予備(ASC)
        /// </summary>
        public String Filler2 { get; set; }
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
            using (var m = new MemoryStream())
            using (var bw = new BinaryWriter(m))
            {
                // Header widths from here through CntItem are 4, 2, 3, 1, 2, 5, 3, 3 and 1, adding
                // up to 24. Every field written later comes after these, so changing one width
                // moves everything behind it.
                TransferDataUtil.StringToSJis(bw, IdCDBookBody, 4);
                TransferDataUtil.StringToSJis(bw, Filler1, 2);
                // NoRec goes through NoRecInt32ToUPack with width 3, while CntItem below uses
                // Int32ToUZone. The same NoRec call appears in SendCDBookHead, SendDepMaster,
                // SendUserPC and the SendSig classes.
                TransferDataUtil.NoRecInt32ToUPack(bw, NoRec, 3);
                TransferDataUtil.StringToSJis(bw, CatRec, 1);
                TransferDataUtil.StringToSJis(bw, CDVerify, 2);
                TransferDataUtil.StringToSJis(bw, Cdao, 5);
                TransferDataUtil.StringToSJis(bw, CDCpny, 3);
                TransferDataUtil.StringToSJis(bw, CDUnion, 3);
                // CntItem is written as given and is not compared with the list. The loop below
                // writes every entry of CDBookBodyTable whatever CntItem or TableCount say, so
                // keeping the three consistent is up to the caller. An empty list writes no rows,
                // and Filler2 then follows CntItem directly.
                TransferDataUtil.Int32ToUZone(bw, CntItem, 1);

                for (int i = 0; i < CDBookBodyTable.Count; i++)
                {
                    // The byte[] overload of BinaryWriter.Write emits the row bytes with no length
                    // prefix, so rows sit back to back. Each row's widths sum to 115, and with
                    // TableCount = 2 rows the record's widths total 24 + 2 × 115 + 2 = 256, the
                    // number TransferData.AreaSize holds.
                    bw.Write(CDBookBodyTable[i].GetByteArray());
                }

                TransferDataUtil.StringToSJis(bw, Filler2, 1);
                TransferDataUtil.StringToSJis(bw, Separator, 1);

                // Close flushes the writer and also closes m. MemoryStream.ToArray still returns
                // the written bytes from a closed stream, so the read can follow Close, and the
                // later Dispose calls from the using blocks are harmless.
                bw.Close();
                return m.ToArray();
            }
        }
        #endregion
    }

    /// <summary>
    /// CDB変更通知明細部テーブル
    /// </summary>
    public class SendCDBookBodyTable
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendCDBookBodyTable()
        {
            // Runs before any property is set, so values a caller assigns, including through an
            // object initializer, replace whatever InitializeData leaves.
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region メンバ変数
        /// <summary>
        /// CD-Bookオペレーション履歴SEQ(U)
        /// </summary>
        public Int32? SeqCDBookHstr { get; set; }
        /// <summary>
        /// CD-Bookオペレーション履歴区分１(UP)
        /// </summary>
        public String CDBookHstrCat1 { get; set; }
        /// <summary>
        ///  CD-Bookオペレーション履歴区分２(UP)
        /// </summary>
        public String CDBookHstrCat2 { get; set; }
        /// <summary>
        ///  CD-Bookオペレーション履歴変更対象コード(UC)
        /// </summary>
        public String CDAcct { get; set; }
        /// <summary>
        ///  残高区分(UP)
        /// </summary>
        public String LedgerCat { get; set; }
        /// <summary>
        ///  件数(U)
        /// </summary>
        public Int32? CntChgLedger { get; set; }
        /// <summary>
        ///  補助科目コード(UC)
        /// </summary>
        public String CDAuxAcct { get; set; }
        /// <summary>
        ///  取引先コード(UC)
        /// </summary>
        public String CDCstm { get; set; }
        /// <summary>
        ///  勘定補助名称(UA)
        /// </summary>
        public String AcctCstmAuxNM { get; set; }
        /// <summary>
        ///  前月残高(P)
        /// </summary>
        public Decimal? AmntLastMonth { get; set; }
        /// <summary>
        ///  処理番号(U)
        /// </summary>
        public Int32? NoInpDisp { get; set; }
        /// <summary>
        ///  入力年月日(U)
        /// </summary>
        public Int32? YmdIns { get; set; }
        /// <summary>
        ///  入力時刻(U)
        /// </summary>
        public Int32? HmsIns { get; set; }
        /// <summary>
        ///  予備(A)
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
                // Row widths run 9, 1, 1, 4, 1, 6, 2, 6, 32, 13, 9, 8, 8 and 15, totalling 115.
                TransferDataUtil.Int32ToUZone(bw, SeqCDBookHstr, 9);
                TransferDataUtil.StringToSJis(bw, CDBookHstrCat1, 1);
                TransferDataUtil.StringToSJis(bw, CDBookHstrCat2, 1);
                TransferDataUtil.StringToSJis(bw, CDAcct, 4);
                TransferDataUtil.StringToSJis(bw, LedgerCat, 1);
                TransferDataUtil.Int32ToUZone(bw, CntChgLedger, 6);

                TransferDataUtil.StringToSJis(bw, CDAuxAcct, 2);
                TransferDataUtil.StringToSJis(bw, CDCstm, 6);

                // Null and empty names take one path. A non-empty name goes through
                // StringToSJis8140, while null or an empty string is passed to StringToSJis as
                // null, both with width 32, so StringToSJis8140 never receives an empty value from
                // here.
                if (!String.IsNullOrEmpty(AcctCstmAuxNM))
                    TransferDataUtil.StringToSJis8140(bw, AcctCstmAuxNM, 32);
                else
                    TransferDataUtil.StringToSJis(bw, null, 32);

                TransferDataUtil.DecimalToAfterSignZone(bw, AmntLastMonth, 13);
                TransferDataUtil.Int32ToUZone(bw, NoInpDisp, 9);
                TransferDataUtil.Int32ToUZone(bw, YmdIns, 8);
                TransferDataUtil.Int32ToUZone(bw, HmsIns, 8);
                TransferDataUtil.StringToSJis(bw, Filler, 15);

                bw.Close();
                return m.ToArray();
            }
        }
        #endregion
    }
}
