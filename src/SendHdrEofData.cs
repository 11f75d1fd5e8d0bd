/*
 * Serializes the header/end record as nine string fields written in order with fixed widths 4, 2,
 * 3, 11, 5, 1, 3, 226 and 1, totalling 256. It has no conditional slot and no numeric field, so
 * the bytes depend only on the property values and the text writer.
 */
using System.IO;
using SELROTEC.ACSystem.ACCommon.LegacyUtil;

namespace SELROTEC.ACSystem.Fxn.Client
{
    public class SendHdrEofData
    {
        public SendHdrEofData()
        {
            TransferDataUtil.InitializeData(this);
        }

        public string IdHdrEof { get; set; }
        public string Filler1 { get; set; }
        public string VerHdrEof { get; set; }
        public string Filler2 { get; set; }
        public string Cdao { get; set; }
        /// <summary>
        /// Slash takes one width between Cdao and CDCpny. Its value comes from the caller or from
        /// InitializeData; nothing in this class assigns it.
        /// </summary>
        public string Slash { get; set; }
        public string CDCpny { get; set; }
        public string Filler3 { get; set; }
        public string Separator { get; set; }

        /// <summary>
        /// データを解析し中身をバイナリ型にいれます。
        /// </summary>
        public byte[] GetByteArray()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    // 1.IdHdrEof：ヘッダレコード
                    TransferDataUtil.StringToSJis(writer, this.IdHdrEof, 4);
                    // 2.Filler1：空白を出力
                    TransferDataUtil.StringToSJis(writer, this.Filler1, 2);
                    // 3.VerHdrEof：ヘッダ
                    TransferDataUtil.StringToSJis(writer, this.VerHdrEof, 3);
                    // 4.Filler2：空白を出力
                    TransferDataUtil.StringToSJis(writer, this.Filler2, 11);
                    // 5.Cdao：ＤＡＯグローバル変数宣言時生成文字列
                    TransferDataUtil.StringToSJis(writer, this.Cdao, 5);
                    // 6.Slash：ＤＡＯ太字列見時追加使用文字
                    TransferDataUtil.StringToSJis(writer, this.Slash, 1);
                    // 7.CDCpny：会社コード
                    TransferDataUtil.StringToSJis(writer, this.CDCpny, 3);
                    // 8.Filler3：空白を出力
                    TransferDataUtil.StringToSJis(writer, this.Filler3, 226);
                    // 9.Separator：データ分離記号
                    TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                    // Close flushes the writer and closes the MemoryStream. ToArray still works on
                    // a closed MemoryStream, so the full record is returned.
                    writer.Close();
                    return ms.ToArray();
                }
            }
        }
    }
}
