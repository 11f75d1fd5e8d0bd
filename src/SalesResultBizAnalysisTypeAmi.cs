/*
 * Serializes a master record into a flat byte array built from three nested levels: the top-level
 * object writes its fixed-width header fields, then the bytes of each entry in MITable, then a
 * 20-wide filler and a 1-wide separator. Each MITable entry writes its own code and name and then
 * the bytes of each of its account entries in turn. Each level builds its bytes in its own
 * MemoryStream, and the parent copies the returned array into its stream, so the output is a plain
 * concatenation with no length or count prefixes between parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// データ送信の実行処理を行うクラスです。
    /// </summary>
    [Serializable]
    public class SendMasterSRBizAnalysisTypeAmi
    {
        /// <summary>
        /// GetByteArray does not read this value; the number of entries written comes from
        /// MITable.Count.
        /// </summary>
        public static readonly int TableCount = 2;

        /// <summary>
        /// 送信データのインスタンスを作成します。
        /// </summary>
        public SendMasterSRBizAnalysisTypeAmi()
        {
            // Runs before the caller assigns any property, so anything set here can be overwritten
            // by the caller.
            TransferDataUtil.InitializeData(this);
        }

        /// <summary>
        /// 業態別売上分析区分咪コードを取得・設定します。
        /// </summary>
        public string IdSRBizAnalysis { get; set; }

        /// <summary>
        /// マスタ区分コードを取得・設定します。
        /// </summary>
        public string CDRmdMaster { get; set; }

        /// <summary>
        /// 伝票番号を取得・設定します。
        /// </summary>
        public int? NoRec { get; set; }

        /// <summary>
        /// 編集バージョンを取得・設定します。
        /// </summary>
        public string VerHeadEdition { get; set; }

        /// <summary>
        /// 端末バージョンを取得・設定します。
        /// </summary>
        public string VerHeadTerminal { get; set; }

        /// <summary>
        /// 端末区分を取得・設定します。
        /// </summary>
        public string CdtkcSysdbType { get; set; }

        /// <summary>
        /// ユーザー局コードを取得・設定します。
        /// </summary>
        public string Cdao { get; set; }

        /// <summary>
        /// 法人コードを取得・設定します。
        /// </summary>
        public string CDCpny { get; set; }

        /// <summary>
        /// レコード詳細数を取得・設定します。
        /// </summary>
        public int? CntItem { get; set; }

        /// <summary>
        /// テーブルList{SendMasterSRBizAnalysisTypeAmiTable}を取得・設定します。
        /// </summary>
        public List<SendMasterSRBizAnalysisTypeAmiTable> MITable { get; set; }

        /// <summary>
        /// 予備を取得・設定します。
        /// </summary>
        public string Filler { get; set; }

        /// <summary>
        /// セパレータを取得・設定します。
        /// </summary>
        public string Separator { get; set; }

        /// <summary>
        /// Taking each width as the number of bytes written, the header is 23 bytes and the trailer
        /// 21. For example, two MITable entries with 20 accounts each add 2 × (2 + 24 + 20 × 4) =
        /// 212 bytes, for 256 in all.
        /// </summary>
        public byte[] GetByteArray()
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                System.IO.BinaryWriter writer = new System.IO.BinaryWriter(ms);

                // 業態別売上分析区分咪コード
                TransferDataUtil.StringToSJis(writer, IdSRBizAnalysis, 4);

                // マスタ区分コード
                TransferDataUtil.StringToSJis(writer, CDRmdMaster, 2);

                // 伝票番号
                TransferDataUtil.NoRecInt32ToUPack(writer, NoRec, 3);

                // 編集バージョン
                TransferDataUtil.StringToSJis(writer, VerHeadEdition, 1);

                // 端末バージョン
                TransferDataUtil.StringToSJis(writer, VerHeadTerminal, 1);

                // 端末区分
                TransferDataUtil.StringToSJis(writer, CdtkcSysdbType, 3);

                // ユーザー局コード
                TransferDataUtil.StringToSJis(writer, Cdao, 5);

                // 法人コード
                TransferDataUtil.StringToSJis(writer, CDCpny, 3);

                // レコード詳細数
                TransferDataUtil.Int32ToUZone(writer, CntItem, 1);

                // テーブル
                for (int i = 0; i < MITable.Count; i++)
                {
                    // BinaryWriter.Write(byte[]) copies the raw bytes without a length prefix.
                    // CntItem is written separately from MITable.Count, and nothing here keeps the
                    // two equal. If MITable is null at this point, reading Count throws
                    // NullReferenceException.
                    writer.Write(MITable[i].GetByteArray());
                }

                // 予備
                TransferDataUtil.StringToSJis(writer, Filler, 20);

                // セパレータ
                TransferDataUtil.StringToSJis(writer, Separator, 1);

                // Closing the writer flushes it before the array is read. MemoryStream.ToArray
                // still works after the stream has been closed.
                writer.Close();
                return ms.ToArray();
            }
        }
    }


    [Serializable]
    public class SendMasterSRBizAnalysisTypeAmiTable
    {
        /// <summary>
        /// The loop in GetByteArray does not read this value; it writes as many account entries as
        /// AcctTable holds.
        /// </summary>
        public static readonly int TableCount = 20;

        public SendMasterSRBizAnalysisTypeAmiTable()
        {
            TransferDataUtil.InitializeData(this);
        }

        /// <summary>
        /// 業態別売上分析区分咪コードを取得・設定します。
        /// </summary>
        public string CodeMI { get; set; }

        /// <summary>
        /// 業態別売上分析区分咪名を取得・設定します。
        /// </summary>
        public string NameMI { get; set; }

        /// <summary>
        /// テーブルList{SendSRBizAnalysisTypeAmiCDAcctTable}を取得・設定します。
        /// </summary>
        public List<SendSRBizAnalysisTypeAmiCDAcctTable> AcctTable { get; set; }


        /// <summary>
        /// Produces 26 bytes plus 4 for each account entry. The name goes through StringToSJis8140
        /// rather than the StringToSJis helper used for codes.
        /// </summary>
        public byte[] GetByteArray()
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                System.IO.BinaryWriter writer = new System.IO.BinaryWriter(ms);

                // 業態別売上分析区分咪コード
                TransferDataUtil.StringToSJis(writer, CodeMI, 2);

                // 業態別売上分析区分咪名
                TransferDataUtil.StringToSJis8140(writer, NameMI, 24);

                // テーブル
                for (int i = 0; i < AcctTable.Count; i++)
                {
                    // Account entries follow the name directly, so a reader can find where one
                    // MITable entry ends only from the account count it expects. A null AcctTable
                    // throws here.
                    writer.Write(AcctTable[i].GetByteArray());
                }

                writer.Close();
                return ms.ToArray();
            }
        }
    }

    [Serializable]
    public class SendSRBizAnalysisTypeAmiCDAcctTable
    {
        public SendSRBizAnalysisTypeAmiCDAcctTable()
        {
            TransferDataUtil.InitializeData(this);
        }

        /// <summary>
        /// 科目コードを取得・設定します。
        /// </summary>
        public string CDAcct { get; set; }

        /// <summary>
        /// Produces one 4-wide account code. This is the smallest unit that the parent loops
        /// repeat.
        /// </summary>
        public byte[] GetByteArray()
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                System.IO.BinaryWriter writer = new System.IO.BinaryWriter(ms);

                // 科目コード
                TransferDataUtil.StringToSJis(writer, CDAcct, 4);

                writer.Close();
                return ms.ToArray();
            }
        }
    }
}
