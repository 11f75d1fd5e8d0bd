/*
 * Serialises the header/EOF record into a byte array by handing each field and its width to
 * TransferDataUtil.StringToSJis in a fixed order. The widths 4, 2, 2, 12, 5, 1, 3, 226 and 1 add
 * up to 256, most of it the 226-wide Filler3.
 */
namespace SELROTEC.ACSystem.Fxn.Client
{
    using System;
    using System.IO;

    #region "送信用ヘッダー・ＥＯＦ情報"

    public class SendMasterHdrEofData
    {
        public SendMasterHdrEofData()
        {
            TransferDataUtil.InitializeData(this);
        }

        public String IdHdrEof { get; set; } // フィールドのＩＤ

        public String Filler1 { get; set; } // Ｆｉｌｌｅｒ

        public String VerHdrEof { get; set; } // ヘッダーＥＯＦのバージョン

        public String Filler2 { get; set; } // Ｆｉｌｌｅｒ

        public String Cdao { get; set; } // Ａｏコード

        public String Slash { get; set; } // スラッシュ文字：【２Ｆ】固定）

        public String CDCpny{ get; set; } // 法人コード

        public String Filler3{ get; set; } // Ｆｉｌｌｅｒ

        public String Separator { get; set; } // フィールド区分(改行)


        #region "メソッド"

        public byte[] GetByteArray()
        {
            using (var s = new MemoryStream())
            {
                var writer = new BinaryWriter(s);

                TransferDataUtil.StringToSJis(writer,IdHdrEof,4); //フィールドのＩＤ
                TransferDataUtil.StringToSJis(writer,Filler1,2); //Ｆｉｌｌｅｒ

                TransferDataUtil.StringToSJis(writer,VerHdrEof,2); //ヘッダーＥＯＦのバージョン
                TransferDataUtil.StringToSJis(writer,Filler2,12); //Ｆｉｌｌｅｒ

                TransferDataUtil.StringToSJis(writer,Cdao,5); //Ａｏコード
                // Slash sits between Cdao and CDCpny. The code writes whatever the property holds
                // and does not supply the character itself.
                TransferDataUtil.StringToSJis(writer,Slash,1); //スラッシュ文字：【２Ｆ】固定）

                TransferDataUtil.StringToSJis(writer,CDCpny,3); //法人コード

                TransferDataUtil.StringToSJis(writer,Filler3,226); //Ｆｉｌｌｅｒ

                TransferDataUtil.StringToSJis(writer,Separator,1); //フィールド区分(改行)

                // Close flushes the writer. ToArray still returns the bytes after the MemoryStream
                // is closed.
                writer.Close();
                return s.ToArray();
            }
        }
        #endregion
    }

    #endregion
}
