/*
 * Carries a count and a recreate flag, set once by the constructor and afterwards exposed only
 * through getters.
 */
namespace SELROTEC.ACSystem.Fxn.Client
{
	public class SelectMasterDataExecuteData
	{
		int _cntTrans;
		bool _isRecreate;
		/// <summary>
		/// Neither argument is checked, so zero or negative counts are stored unchanged.
		/// </summary>
		public SelectMasterDataExecuteData(int cntTrans, bool isRecreate)
		{
			_cntTrans = cntTrans;
			_isRecreate = isRecreate;
		}


		public int CntTrans
		{
			get
			{
				return _cntTrans;
			}
		}

		public bool IsRecreate
		{
			get
			{
				return _isRecreate;
			}
		}
	}
}
