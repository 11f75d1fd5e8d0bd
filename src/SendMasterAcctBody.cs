/*
 * Builds one fixed-layout account-information body record as a byte array: seven header fields,
 * then the bytes of each AcctTable entry in list order, then a 48-wide filler and a one-wide
 * separator. Every field is handed to a TransferDataUtil helper together with its width. The
 * entries serialise themselves through their own GetByteArray, and their output is spliced in
 * between the header and the tail.
 */
namespace SELROTEC.ACSystem.Fxn.Client
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    #region "送信用ボディー レコード情報"

    public class SendMasterAcctBody
    {
        /// <summary>
        /// アカウント情報テーブルのレコード数
        /// </summary>
        /// <remarks></remarks>
        public static readonly int TableCount = 3;

        public SendMasterAcctBody()
        {
            // AcctTable is never assigned elsewhere in this class, so the Count call in
            // GetByteArray relies on this initialisation or on the caller to have set a list.
            TransferDataUtil.InitializeData(this);
        }

        public String IdAcctBody { get; set; } // フィールドのＩＤ

        public String CDRmdMaster { get; set; } // 対象マスタコード

        public Nullable<Int32> NoRec { get; set; } // レコードＮｏ

        public String VerHeadEdition { get; set; } // ヘッダフォーマット編集No

        public String VerHeadTerminal { get; set; } // ヘッダフォーマット下端No

        public String CdtkcSysdbType { get; set; } // ＤＢ種類

        public Nullable<Int32> CntItem { get; set; } // 項目数

        public List<SendMasterAcctBodyTable> AcctTable { get; set; } // アカウント情報テーブル

        public String Filler { get; set; } // Ｆｉｌｌｅｒ

        public String Separator { get; set; } // フィールド区分(改行)

        #region "メソッド"

        public byte[] GetByteArray()
        {
            using (var s = new MemoryStream())
            {
                var writer = new BinaryWriter(s);

                TransferDataUtil.StringToSJis(writer,IdAcctBody,4); //フィールドのＩＤ
                TransferDataUtil.StringToSJis(writer,CDRmdMaster,2); //対象マスタコード
                TransferDataUtil.NoRecInt32ToUPack(writer,NoRec,3); //レコードＮｏ
                TransferDataUtil.StringToSJis(writer,VerHeadEdition,1); //ヘッダフォーマット編集No
                TransferDataUtil.StringToSJis(writer,VerHeadTerminal,1); //ヘッダフォーマット下端No
                TransferDataUtil.StringToSJis(writer,CdtkcSysdbType,3); //ＤＢ種類
                TransferDataUtil.Int32ToUZone(writer,CntItem,1); //項目数
                // Entries go out back to back. BinaryWriter.Write(byte[]) adds no length prefix,
                // so entry boundaries are not marked in the output. The header widths before this
                // point total 4 + 2 + 3 + 1 + 1 + 3 + 1 = 15.
                for (var i = 0; i < this.AcctTable.Count; i++)
                {
                    writer.Write(this.AcctTable[i].GetByteArray());
                }

                TransferDataUtil.StringToSJis(writer,Filler,48); //Ｆｉｌｌｅｒ
                TransferDataUtil.StringToSJis(writer,Separator,1); //フィールド区分(改行)

                // Closing the writer flushes it. MemoryStream.ToArray still returns the contents
                // after the stream is closed.
                writer.Close();
                return s.ToArray();
            }
        }
        #endregion
    }

    #endregion
}
