/*
 * Serializes another fixed-layout header record in the same manner as SendSigAttachment:
 * InitializeData in the constructor, properties set by the caller, then GetByteArray writing each
 * field in turn and returning the bytes. The field set differs, with NoGraph, DispStd, UpPerMagic
 * and ParamMagic among the fields. The opening fields and pair of zero bytes after TransJourCnt
 * are the same, as are the closing CDLayout, 77-wide filler and separator.
 */
using System;
using System.IO;

//
// 付箋印刷指示のヘッダ定義クラス
//

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// Properties are written exactly as they stand when GetByteArray runs, and nothing in this
    /// class checks their ranges or lengths.
    /// </summary>
    public class SendSigMagic
    {
        public SendSigMagic()
        {
            // Runs before the caller's assignments, which overwrite whatever it leaves.
            TransferDataUtil.InitializeData(this);
        }

        /// <summary>識別コード(ASC)：「+SLP」設定</summary>
        public string IdSigMagic { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler1 { get; set; }
        /// <summary>処理数(ASC)：付箋印刷指示の行数</summary>
        public Int32? NoRec { get; set; }
        /// <summary>処理補助区分(ASC)：「0」設定</summary>
        public string TransJourCnt { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler2 { get; set; }
        /// <summary>枡目印字（ASC）：出力する枡目を番号で指定（複数個）</summary>
        public Int32? NoGraph { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler3 { get; set; }
        /// <summary>件数印刷（ASC）：「0」以外設定</summary>
        public Int32? CntPrt { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler4 { get; set; }
        /// <summary>表示単位（ASC）：内部のみ使用</summary>
        public string DispStd { get; set; }
        /// <summary>魔方陣１マスあたりの最大上限金額（ASC）：上限金額</summary>
        public Decimal? UpPerMagic { get; set; }
        /// <summary>パラメタ入力可否(ASC)：設定値無し</summary>
        public string EntParam { get; set; }
        /// <summary>パラメタ(ASC)：設定値無し</summary>
        public string ParamMagic { get; set; }
        /// <summary>次伝票印字（ASC)：設定値無し</summary>
        public string PrtContinue { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler5 { get; set; }
        /// <summary>予備(ASC)：ブランク3バイトを設定する。未設定</summary>
        public string CDDep { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler6 { get; set; }
        /// <summary>帳表レイアウトパターンCD(ASC)：設定（※）未設定</summary>
        public string CDLayout { get; set; }
        /// <summary>予備(ASC)：設定値無し</summary>
        public string Filler7 { get; set; }
        /// <summary>セパレータ(ASC)：設定値無し</summary>
        public string Separator { get; set; }

        /// <summary>バイナリ配列を取得する。</summary>
        /// <returns>バイナリ配列</returns>
        public byte[] GetByteArray()
        {
            // Widths total 256. That is 12 up to the zero pair, 19 for Filler2 through DispStd, 11
            // for UpPerMagic, 14 for EntParam, ParamMagic and PrtContinue, and then 64, 3 and 54
            // for Filler5, CDDep and Filler6. That reaches 177 before CDLayout, and the record
            // ends with 1 + 77 + 1.
            using (var m = new MemoryStream())
            using (var bw = new BinaryWriter(m))
            {
                // 識別コード(ASC)
                TransferDataUtil.StringToSJis(bw, IdSigMagic, 4);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler1, 2);
                //　処理数(ASC)：付箋印刷指示の行数
                TransferDataUtil.NoRecInt32ToUPack(bw, NoRec, 3);
                // 処理補助区分(ASC)：「0」設定
                TransferDataUtil.StringToSJis(bw, TransJourCnt, 1);
                // 予備(ASC)：x"0000"設定
                bw.Write(TransferDataUtil.FillByteArray(0, 2));
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler2, 2);
                // 枡目印字（ASC）
                TransferDataUtil.Int32ToUZone(bw, NoGraph, 3);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler3, 1);
                // 件数印刷（ASC）
                TransferDataUtil.Int32ToUZone(bw, CntPrt, 2);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler4, 9);
                // 表示単位（ASC）
                TransferDataUtil.StringToSJis(bw, DispStd, 2);
                // 魔方陣１マスあたりの最大上限金額（ASC）
                TransferDataUtil.DecimalToUZone(bw, UpPerMagic, 11);
                // パラメタ入力可否(ASC)
                TransferDataUtil.StringToSJis(bw, EntParam, 1);
                // パラメタ(ASC)
                TransferDataUtil.StringToSJis(bw, ParamMagic, 12);
                // 次伝票印字（ASC)
                TransferDataUtil.StringToSJis(bw, PrtContinue, 1);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler5, 64);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, CDDep, 3);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler6, 54);
                // 帳表レイアウトパターンCD(ASC)
                TransferDataUtil.StringToSJis(bw, CDLayout, 1);
                // 予備(ASC)
                TransferDataUtil.StringToSJis(bw, Filler7, 77);
                // システム共通エリアのセパレータ(ASC)
                TransferDataUtil.StringToSJis(bw, Separator, 1);

                // 閉じる
                bw.Close();

                // Close above flushed the writer and closed m, and ToArray still reads the bytes
                // from the closed MemoryStream.
                return m.ToArray();
            }
        }
    }
}
