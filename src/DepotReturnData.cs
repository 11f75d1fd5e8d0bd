/*
 * Result of a depot operation: a success flag and, when it fails, an ErrorInfo carrying the
 * message and code.
 */
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client
{
	public class DepotReturnData
	{
		public DepotReturnData(bool isSuccess, ErrorInfo errorInfo)
		{
			this.IsSuccess = isSuccess;
			this.ErrorInfo = errorInfo;
		}

		public DepotReturnData(bool isSuccess)
		{
			this.IsSuccess = isSuccess;
			this.ErrorInfo = null;
		}

		public bool IsSuccess { get; private set; }

		public ErrorInfo ErrorInfo { get; private set; }
	}
}
