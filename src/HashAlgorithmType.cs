namespace SELROTEC.ACSystem.Fxn.Security
{
    /// <summary>
    /// ハッシュアルゴリズムの種類
    /// </summary>
    public enum HashAlgorithmType
    {
        /// <summary>MD5</summary>
        MD5,
    }
}
