/*
 * Holds the fixed-layout data-check exchange in both directions. SendMasterChkData writes a
 * 10-wide prefix, then each SendMasterChkDataTable entry (30 wide by its arguments), then a 6-wide
 * tail. ReciveMasterChkData reads a reply with the same outer shape, pulling exactly TableCount
 * (8) ReciveMasterChkDataTable entries from one shared BinaryReader. With eight entries, either
 * side totals 10 + 240 + 6 = 256.
 */
namespace SELROTEC.ACSystem.Fxn.Client
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    #region "送信用データチェック情報"

    public class SendMasterChkData
    {

        public SendMasterChkData()
        {
            // AcctTable is only read, never assigned, in this class, so GetByteArray depends on
            // the list that this initialisation or the caller provides.
            TransferDataUtil.InitializeData(this);
        }

        public String Cdao {get; set;} //ＡＯコード

        public String CDCpny{get; set;} //法人コード

        public String Filler1 {get; set;} //Fillerｓ

        public List<SendMasterChkDataTable> AcctTable  { get; set; } //送信チェックテーブルデータ

        public string Filler2 {get; set;} //Fillerｓ

        public string IsContinue { get; set; } //続行ステータス

        /// <summary>
        /// GetByteArray loops over AcctTable.Count, not this constant. Eight entries is what yields
        /// the 256 total.
        /// </summary>
        public static readonly int TableCount = 8;

        public byte[] GetByteArray()
        {
            using (var s = new MemoryStream())
            {
                var writer = new BinaryWriter(s);

                TransferDataUtil.StringToSJis(writer,Cdao,5);
                TransferDataUtil.StringToSJis(writer,CDCpny,3);
                TransferDataUtil.StringToSJis(writer,Filler1,2);

                // Entry bytes are concatenated with no length prefix from
                // BinaryWriter.Write(byte[]), so the layout relies on each entry's fixed widths.
                for (int i = 0; i < AcctTable.Count; i++)
                {
                    writer.Write(AcctTable[i].GetByteArray());
                }

                TransferDataUtil.StringToSJis(writer, Filler2, 5);  //Fillerｓ
                TransferDataUtil.StringToSJis(writer, IsContinue, 1);    //続行ステータス
                
                writer.Close();
                return s.ToArray();
            }
        }
    }

    /// <summary>
    /// 送信用データチェック情報レコードフォーマット
    /// </summary>
    /// <remarks></remarks>
    public class SendMasterChkDataTable
    {

        public SendMasterChkDataTable()
        {
            TransferDataUtil.InitializeData(this);
        }


        public String IdChkData { get; set; } //ＩＤ固定「1000」送信用データチェック情報のＩＤ

        public String UMKbn { get; set; } //Ａ函/Ｔ函

        public Nullable<Int32> YmdStart { get; set; }	//システム日付

        public String DDClosed { get; set; } //締日

        public String MMSettle1 { get; set; } //第１月次締日

        public String MMSettle2 { get; set; } //第２月次締日

        public String UseCmtxRtn { get; set; } //法改Ｘ使用の有無ﾌﾗｸﾞ

        public String NetCmtx { get; set; } //Net加盟種類区分

        public String CmtxMeth { get; set; } //決済方法登録区分

        public String MainTBPtn { get; set; } //函取パターン

        public String AbbrTerm { get; set; } //摘要欄にて顧客CDを表示

        public String Filler { get; set; } //Fillerｓ

        public String CatRmdMaster { get; set; } //社内検収マスタ

        public byte[] GetByteArray()
        {
            using (var s = new MemoryStream())
            {
                var writer = new BinaryWriter(s);

                // The width arguments in this entry add up to 30: 4 + 1 + 8 + 2 + 2 + 2, then five
                // 1s, then 5 + 1. YmdStart is the only field sent through the numeric helper.
                TransferDataUtil.StringToSJis(writer, IdChkData, 4); //ＩＤ固定「1000」送信用データチェック情報のＩＤ
                TransferDataUtil.StringToSJis(writer, UMKbn, 1); //Ａ函/Ｔ函
                TransferDataUtil.Int32ToUZone(writer, YmdStart, 8);	//システム日付
                TransferDataUtil.StringToSJis(writer, DDClosed, 2); //締日
                TransferDataUtil.StringToSJis(writer, MMSettle1, 2); //第１月次締日
                TransferDataUtil.StringToSJis(writer, MMSettle2, 2); //第２月次締日
                TransferDataUtil.StringToSJis(writer, UseCmtxRtn, 1); //法改Ｘ使用の有無ﾌﾗｸﾞ
                TransferDataUtil.StringToSJis(writer, NetCmtx, 1); //Net加盟種類区分
                TransferDataUtil.StringToSJis(writer, CmtxMeth, 1); //決済方法登録区分
                TransferDataUtil.StringToSJis(writer, MainTBPtn, 1); //函取パターン
                TransferDataUtil.StringToSJis(writer, AbbrTerm, 1); //摘要欄にて顧客CDを表示
                TransferDataUtil.StringToSJis(writer, Filler, 5); //Fillerｓ
                TransferDataUtil.StringToSJis(writer, CatRmdMaster, 1); //社内検収マスタ

                writer.Close();
                return s.ToArray();
            }
        }
    }

    #endregion

    #region "受信用データチェック情報"

    public class ReciveMasterChkData
    {
        /// <summary>
        /// 受信用チェック用テーブルのレコード数。
        /// </summary>
        /// <remarks></remarks>
        public static readonly int TableCount = 8;

        public ReciveMasterChkData()
        {
            TransferDataUtil.InitializeData(this);
        }

        public string Cdao { get; set; }  //ＡＯコード

        public string CDCpny { get; set; } //法人コード

        public string Filler1 { get; set; } //Ｆｉｌｌｅｒ

        public List<ReciveMasterChkDataTable> ReciveMasterTable { get; set; } //受信用チェック用テーブル

        public string Filler2 { get; set; } //Fillerｓ

        public string UMKbn { get; set; } //Ａ函/Ｔ函

        public string Filler3 { get; set; } //Ｆｉｌｌｅｒ

        public string IsContinue { get; set; } //続行ステータス

        /// <summary>
        /// Fields are read in the reply's fixed order and widths. Each NCharToString call advances
        /// the shared reader, so reordering any line misaligns every field after it.
        /// </summary>
        public void ReadByteArray(byte[] buffer)
        {
            using (var s = new MemoryStream(buffer))
            using (var reader = new BinaryReader(s))
            {
                this.Cdao = TransferDataUtil.NCharToString(reader, 5);
                this.CDCpny = TransferDataUtil.NCharToString(reader, 3);
                this.Filler1 = TransferDataUtil.NCharToString(reader, 2);
                // Entries are appended to ReciveMasterTable, which must already be a list. A
                // second call on the same instance appends another eight after the first.
                for (int i = 0; i < TableCount; i++)
                {
                    var reciveMasterChkDataTable = new ReciveMasterChkDataTable();
                    // Passing the same reader lets the entry consume its 30 positions and leaves
                    // the reader at the start of the next entry.
                    reciveMasterChkDataTable.ReadByteArray(reader);
                    this.ReciveMasterTable.Add(reciveMasterChkDataTable);
                }

                // The tail widths 3 + 1 + 1 + 1 make up the 6 after the table. In the reply UMKbn
                // sits here, whereas the send side carries it inside each entry.
                this.Filler2 = TransferDataUtil.NCharToString(reader, 3);
                this.UMKbn = TransferDataUtil.NCharToString(reader, 1);
                this.Filler3 = TransferDataUtil.NCharToString(reader, 1);
                this.IsContinue = TransferDataUtil.NCharToString(reader, 1);

                reader.Close();
            }
        }
    }

    /// <summary>
    /// 受信用データチェック情報レコードフォーマット
    /// </summary>
    /// <remarks></remarks>
    public class ReciveMasterChkDataTable
    {
        public ReciveMasterChkDataTable()
        {
            TransferDataUtil.InitializeData(this);
        }

        public string IdChkData { get; set; } //ＩＤ固定「2000」受信用データチェック情報のＩＤ

        public string ErrorCode1 { get; set; } //項目／処理区分に該当のエラーコード

        public string ErrorCode2 { get; set; } //項目／処理区分に詳細関するエラーコード

        public string ErrorMessage { get; set; } //エラーメッセージ

        /// <summary>
        /// Reads from the caller's reader rather than from a buffer, so it does not close or
        /// reposition that reader. The four widths 4 + 1 + 1 + 24 total 30.
        /// </summary>
        public void ReadByteArray(BinaryReader reader)
        {
            this.IdChkData = TransferDataUtil.NCharToString(reader, 4);
            this.ErrorCode1 = TransferDataUtil.NCharToString(reader, 1);
            this.ErrorCode2 = TransferDataUtil.NCharToString(reader, 1);
            this.ErrorMessage = TransferDataUtil.NCharToString(reader, 24);
        }
    }

    #endregion
}
