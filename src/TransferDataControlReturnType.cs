namespace SELROTEC.ACSystem.Fxn.Client
{
	/// <summary>
	/// 転送データ管理部の戻り値の種類
	/// </summary>
	public enum TransferDataControlReturnType
	{
		/// <summary>なし</summary>
		None,
		/// <summary>月決算</summary>
		ProcessMonthlyClosing,
	}
}
