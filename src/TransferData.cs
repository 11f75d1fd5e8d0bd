using System;
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// 送受信データ定義クラス
    /// ※ 親クラスで使用するものの子クラスで識別できる際に使用
    /// </summary>
    public class TransferData
    {
        #region 定数定義
        /// <summary>
        /// データ送受信バッファサイズ
        /// </summary>
        // Ｘ印刷下位コンポーネント通信域情報に合わせる
        public static readonly int AreaSize = 256;
        /// <summary>
        /// RecordSize matches GetByteArray, which writes a 2-byte size (a 4-digit binary) followed
        /// by AreaSize bytes.
        /// </summary>
        public static readonly int RecordSize = AreaSize + 2; 
        #endregion

        #region ctor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TransferData()
        {
            // フィールド初期化用処理（必ずコンストラクタの先頭で実施する）
            TransferDataUtil.InitializeData(this);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// オリジナル データ長
        /// </summary>
        public int Size { get; set; }
        /// <summary>
        /// 送り先データの配列
        /// </summary>
        public Byte[] Area { get; set; }        
        #endregion

        #region メソッド
        /// <summary>
        /// バイナリ配列を取得する。
        /// xPS5000_Packeing-v03準拠(動的C言語版.xls)
        /// </summary>
        /// <returns>バイナリ配列</returns>
        public byte[] GetByteArray()
        {
            // Wraps one 256-byte payload. Size is written first as a 4-digit computational integer
            // (2 bytes), then the Area bytes, then zero padding up to AreaSize.
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                // フォーマットに沿ってデータを書き込む。
                TransferDataUtil.Int32ToUComp(writer, Size, 4);
                //	指定値に満たない分を0埋め
                writer.Write(Area);
                // Pads the payload with zeros up to AreaSize. For example, a 200-byte Area gets 56
                // zero bytes, which yields 2 + 256 = 258 bytes in total.
                writer.Write(TransferDataUtil.FillByteArray(0, AreaSize - Area.Length));

                // 閉じる。
                writer.Close();

                // バイナリ配列を返却。
                return stream.ToArray();
            }
        }
        #endregion
    }
}
