/*
 * Declares P/Invoke entry points into SELROTEC3SDPC.DLL. Strings are marshalled as ANSI with
 * best-fit mapping off, so a character the ANSI code page cannot represent throws instead of being
 * silently replaced.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace SELROTEC.ACSystem.Fxn.Client
{
	/// <summary>
	/// SELROTEC3SDPC.DLLのエントリポイントです。
	/// </summary>
	internal static class Selrotec3SdpcImport
	{
		[DllImport(
			"SELROTEC3SDPC.DLL",
			BestFitMapping = false, ThrowOnUnmappableChar = true,
			CharSet = CharSet.Ansi,
			EntryPoint = "IsSendDataExists")]
		public static extern int IsSendDataExists();

		/// <summary>
		/// A StringBuilder argument is marshalled as a writable ANSI buffer, so its capacity limits
		/// what the native side can write back.
		/// </summary>
		[DllImport(
			"SELROTEC3SDPC.DLL",
			BestFitMapping = false, ThrowOnUnmappableChar = true,
			CharSet = CharSet.Ansi,
			EntryPoint = "CreateSendData")]
		public static extern int CreateSendData(StringBuilder cdCpny);

		[DllImport(
			"SELROTEC3SDPC.DLL",
			BestFitMapping = false, ThrowOnUnmappableChar = true,
			CharSet = CharSet.Ansi,
			EntryPoint = "SetFxData")]
		public static extern void SetFxData(StringBuilder rendouDate, StringBuilder ymdBoy, StringBuilder useJk);
	}
}
