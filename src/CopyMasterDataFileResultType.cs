namespace SELROTEC.ACSystem.Fxn.Client
{
	/// <summary>
	/// マスター書庫コピー結果の種類
	/// </summary>
    public enum CopyMasterDataFileResultType
    {
		/// <summary>再実行可能なエラー またはキャンセル</summary>
		RewriteableError,
		/// <summary>ディスクに十分な空き容量がないためにコピーできない</summary>
		OutOfDiskSpaceError,
		/// <summary>コピー成功</summary>
		CopyOk,
		/// <summary>ハッシュ値が一致しないためにコピーできない</summary>
		HashCheckError,
		/// <summary>デポを参照できないためにコピーできない</summary>
		DepoRefError,
    }
}
