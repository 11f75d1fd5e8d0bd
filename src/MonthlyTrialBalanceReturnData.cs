namespace SELROTEC.ACSystem.Fxn.Client
{
	/// <summary>
	/// 月決算受け渡しデータ
	/// </summary>
	public class MonthlyTrialBalanceReturnData
	{
		/// <summary>
		/// インスタンスを生成します。
		/// </summary>
		/// <param name="ymdToday">処理日</param>		
		/// <param name="cntYmdLastTrans">転送回数</param>
		/// <param name="maxSeqJour">最終伝票番号</param>
		public MonthlyTrialBalanceReturnData(int ymdToday, int cntYmdLastTrans, int maxSeqJour)
		{
			// All three values are fixed when the object is built; the setters are private.
			this.YmdToday = ymdToday;
			this.CntYmdLastTrans = cntYmdLastTrans;
			this.MaxSeqJour = maxSeqJour;
		}

		/// <summary>処理日</summary>
		public int YmdToday { get; private set; }
				
		/// <summary>転送回数</summary>
		public int CntYmdLastTrans { get; private set; }
		
		/// <summary>最終伝票番号</summary>
		public int MaxSeqJour { get; private set; }
	}
}
