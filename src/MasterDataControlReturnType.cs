namespace SELROTEC.ACSystem.Fxn.Client
{
	/// <summary>
	/// マスター管理部の戻り値の種類
	/// </summary>
	public enum MasterDataControlReturnType
	{
		/// <summary>なし</summary>
		None,
		/// <summary>新しいマスター適用対象の決定済み</summary>
		ProcessMasterDataFix,		
	}
}
