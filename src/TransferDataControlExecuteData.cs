namespace SELROTEC.ACSystem.Fxn.Client
{
	/// <summary>
	/// 転送データ管理部の実行データ
	/// </summary>
	public class TransferDataControlExecuteData
	{
		/// <summary>
		/// Set only in the constructor; both values are read-only afterwards.
		/// </summary>
		private int _ymProc;
		private string _tmpDirectoryPath;

		/// <summary>処理年月（西暦4桁 + 月2桁）</summary>
		public int YMProc { get { return this._ymProc; } }

		/// <summary>一時フォルダパス</summary>
		public string TmpDirectoryPath { get { return this._tmpDirectoryPath; } }

		/// <summary>
		/// インスタンスを初期化します。
		/// </summary>
		/// <param name="ymProc">処理年月（西暦4桁 + 月2桁）</param>
		/// <param name="tmpDirectoryPath">一時フォルダパス</param>
		public TransferDataControlExecuteData(int ymProc, string tmpDirectoryPath)
		{
			this._ymProc = ymProc;
			this._tmpDirectoryPath = tmpDirectoryPath;
		}
	}
}
