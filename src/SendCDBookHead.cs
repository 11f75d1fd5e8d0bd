/*
 * Serializes one fixed-layout header record with no child rows. After InitializeData runs in the
 * constructor and the caller sets the properties, GetByteArray writes fifteen fields in a fixed
 * order through TransferDataUtil helpers and returns the bytes.
 */
using System;
using System.IO;


namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// CDB変更通知ヘッダー部
    /// </summary>
    public class SendCDBookHead
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendCDBookHead()
        {
            // Precedes any property assignment, so caller-set values take effect over whatever
            // InitializeData leaves.
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region メンバ変数
        /// <summary>
        /// 識別コード(ASC)
        /// </summary>
        public String IdSendCDBookHead { get; set; }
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
        /// 変更年月(U)
        /// </summary>
        public Int32? YMTrans { get; set; }
        /// <summary>
        /// 本日日付(U)
        /// </summary>
        public Int32? YmdToday { get; set; }
        /// <summary>
        /// 本日時刻(UP)
        /// </summary>
        public Decimal? HmsToday { get; set; }
        /// <summary>
        /// CD-Bookバージョン(UA)｜
        /// </summary>
        public String VerCDBook { get; set; }
        /// <summary>
        /// 変更件数
        /// </summary>
        public Int32? CntTrans { get; set; }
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
                // The first eight fields use the same helpers and widths as the SendCDBookBody
                // header, 23 in all. Where that record has CntItem, this one continues with the
                // date, time, version and count fields.
                TransferDataUtil.StringToSJis(bw, IdSendCDBookHead, 4);
                TransferDataUtil.StringToSJis(bw, Filler1, 2);
                TransferDataUtil.NoRecInt32ToUPack(bw, NoRec, 3);
                TransferDataUtil.StringToSJis(bw, CatRec, 1);
                TransferDataUtil.StringToSJis(bw, CDVerify, 2);
                TransferDataUtil.StringToSJis(bw, Cdao, 5);
                TransferDataUtil.StringToSJis(bw, CDCpny, 3);
                TransferDataUtil.StringToSJis(bw, CDUnion, 3);
                TransferDataUtil.Int32ToUZone(bw, YMTrans, 6);
                TransferDataUtil.Int32ToUZone(bw, YmdToday, 8);
                // HmsToday is a Decimal? and goes through DecimalToUZone with width 8, unlike the
                // Int32ToUZone used for the two date fields just before it.
                TransferDataUtil.DecimalToUZone(bw, HmsToday, 8);
                TransferDataUtil.StringToSJis(bw, VerCDBook, 2);
                TransferDataUtil.Int32ToUZone(bw, CntTrans, 6);
                // Filler2 is 202 wide, which brings the widths to 255 before the separator and 256
                // in all, the value of TransferData.AreaSize. Changing any earlier width changes
                // that total.
                TransferDataUtil.StringToSJis(bw, Filler2, 202);
                TransferDataUtil.StringToSJis(bw, Separator, 1);

                // Close flushes the writer and closes the stream, and MemoryStream.ToArray remains
                // valid after that.
                bw.Close();
                return m.ToArray();
            }
        }
        #endregion
    }
}
