using System;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// マスター登録データコントロール実行情報
    /// </summary>
    public class MasBalanceDataControlExecuteData
    {

        /// <summary> 取得年月 </summary>
        private int _ymProc;

        /// <summary>
        /// Period this execution targets, fixed at construction; the class has no setters, so both
        /// values stay as passed in.
        /// </summary>
        public int YMProc
        {
            get { return _ymProc; }
        }
        /// <summary> マスタ登録データ格納フォルダーパス </summary>
        private string _tmpDirectoryPath;

        /// <summary>
        /// マスタ登録データ格納フォルダーパスを取得します
        /// </summary>
        /// <value>マスタ登録データ格納フォルダーパス</value>
        public string TmpDirectoryPath
        {
            // Source folder whose files are copied to the drive and later hashed against the copy.
            get { return _tmpDirectoryPath; }
        }

        /// <summary>
        /// <see cref="MasBalanceDataControlExecuteData" />クラスの
        /// 新しいインスタンスを初期化します。
        /// </summary>
        public MasBalanceDataControlExecuteData(int ymProc, String tmpDirectoryPath)
        {
            _ymProc = ymProc;
            _tmpDirectoryPath = tmpDirectoryPath;
        }
    }
}
