namespace SELROTEC.ACSystem.Fxn.Client
{
	/// <summary>
	/// 転送データコピー結果の種類
	/// </summary>
	public enum CopyTransferDataFileResultType
	{
		/// <summary>再実行可能なエラー</summary>
		RewriteableError,
		/// <summary>ディスクに十分な空き容量がないためにコピーできない</summary>
		OutOfDiskSpaceError,
		/// <summary>操作のキャンセル</summary>
		OperationCancel,
		/// <summary>BCPYエラー</summary>
		BcpyError,
		/// <summary>コピー成功</summary>
		CopyOk,
		/// <summary>ハッシュ値の検査をキャンセルしてコピー成功</summary>
		HashCheckCancelCopyOk,
		/// <summary>ハッシュ値が一致しないためにコピーできない</summary>
		HashCheckError,
		/// <summary>デポを参照できないためにコピーできない</summary>
		DepoRefError,
	}
}
