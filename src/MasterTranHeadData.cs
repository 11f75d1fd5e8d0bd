using System;
using System.Linq;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// マスタートランヘッドデータ送信クラスです
    /// </summary>
    [Serializable]
    public class MasterTranHeadData
    {
        // カンマ
        public static readonly string Comma = ",";

        /// <summary>
        /// マスタートランヘッドデータ送信データ初期化
        /// </summary>
        public MasterTranHeadData()
        {
            TransferDataUtil.InitializeData(this);
        }

        /// <summary>
        /// ユーザー局コードを取得、設定します。
        /// </summary>
        public string Cdao { get; set; }

        /// <summary>
        /// 法人コードを取得、設定します。
        /// </summary>
        public string CDCpny { get; set; }

        /// <summary>
        /// 連合コードを取得、設定します。
        /// </summary>
        public string CDUnion { get; set; }

        /// <summary>
        /// ホストシステムコードを取得、設定します。
        /// </summary>
        public string CDHostSystem { get; set; }

        /// <summary>
        /// 端末システム区分を取得、設定します。
        /// </summary>
        public string CdtkcSysdbType { get; set; }

        /// <summary>
        /// 取引日付（订正先业务日）を取得、設定します。
        /// </summary>
        public string YmdETrans { get; set; }

        /// <summary>
        /// 当日取引日付（订正业务日）を取得、設定します。
        /// </summary>
        public string YmdToday { get; set; }

        /// <summary>
        /// 取引区分を取得、設定します。
        /// </summary>
        public string TransCat { get; set; }

        /// <summary>
        /// 当日订正回数を取得、設定します。
        /// </summary>
        public string UseCmtxRtn { get; set; }

        /// <summary>
        /// 订正合计基准を取得、設定します。
        /// </summary>
        public string NetCmtx { get; set; }

        /// <summary>
        /// 订正取引处理方式を取得、設定します。
        /// </summary>
        public string CmtxMeth { get; set; }

        /// <summary>
        /// 最终取引触发回数を取得、設定します。
        /// </summary>
        public string CntYmdLastTrans { get; set; }

        /// <summary>
        /// 亲子机マスタ订正方式を取得、設定します。
        /// </summary>
        public string IsModifyMaster { get; set; }

        /// <summary>
        /// 订正状态を取得、設定します。
        /// </summary>
        public string ChgCmtx { get; set; }

        /// <summary>
        /// 取引日月を取得、設定します。
        /// </summary>
        public string YMTrans { get; set; }

        /// <summary>
        /// 处理中取引笔数を取得、設定します。
        /// </summary>
        public string CntProcTrans { get; set; }

        /// <summary>
        /// 清算完了区分を取得、設定します。
        /// </summary>
        public string IsTransSettled { get; set; }

        /// <summary>
        /// 取引データフォルダを取得、設定します。
        /// </summary>
        public string NMTransDataFolder { get; set; }

        /// <summary>
        /// マスタートランヘッドデータ送信データをバイナリ配列に変換して返します
        /// </summary>
        /// <returns>マスタートランヘッドデータのバイナリ配列</returns>
        public byte[] GetByteArray()
        {
            // Builds a comma-separated header in which every field also has a fixed width. The 18
            // field widths add up to 53, and a 1-byte comma follows each field, giving 71 in
            // all. The comma is written after the last field as well, so the record ends with a
            // comma.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                // All fields and commas are written in sequence through this one writer. Changing
                // the order changes the position of every later field.
                System.IO.BinaryWriter writer = new System.IO.BinaryWriter(ms);

                // ユーザー局コード
                TransferDataUtil.StringToSJis(writer, Cdao, 5);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 法人コード
                TransferDataUtil.StringToSJis(writer, CDCpny, 3);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 連合コード
                TransferDataUtil.StringToSJis(writer, CDUnion, 3);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // ホストシステムコード
                TransferDataUtil.StringToSJis(writer, CDHostSystem, 4);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 端末システム区分
                TransferDataUtil.StringToSJis(writer, CdtkcSysdbType, 3);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 取引日付（订正先业务日）
                TransferDataUtil.StringToSJis(writer, YmdETrans, 8);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 当日取引日付（订正业务日）
                TransferDataUtil.StringToSJis(writer, YmdToday, 6);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 取引区分
                TransferDataUtil.StringToSJis(writer, TransCat, 1);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 当日订正回数
                TransferDataUtil.StringToSJis(writer, UseCmtxRtn, 1);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 订正合计基准
                TransferDataUtil.StringToSJis(writer, NetCmtx, 1);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 订正取引处理方式
                TransferDataUtil.StringToSJis(writer, CmtxMeth, 1);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 最终取引触发回数
                TransferDataUtil.StringToSJis(writer, CntYmdLastTrans, 2);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 亲子机マスタ订正方式
                TransferDataUtil.StringToSJis(writer, IsModifyMaster, 1);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 订正状态
                TransferDataUtil.StringToSJis(writer, ChgCmtx, 1);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 取引日月
                TransferDataUtil.StringToSJis(writer, YMTrans, 6);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 处理中取引笔数
                TransferDataUtil.StringToSJis(writer, CntProcTrans, 2);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 清算完了区分
                TransferDataUtil.StringToSJis(writer, IsTransSettled, 1);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // 取引データフォルダ
                TransferDataUtil.StringToSJis(writer, NMTransDataFolder, 4);

                // コンマ固定値
                TransferDataUtil.StringToSJis(writer, Comma, 1);

                // Closing the writer flushes it before the stream's contents are copied out.
                // ToArray is still valid on the closed MemoryStream.
                writer.Close();
                return ms.ToArray();
            }
        }

    }
}
