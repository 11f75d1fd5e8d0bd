namespace SELROTEC.ACSystem.Fxn.Util
{
    /// <summary>
    /// 会計システム種別
    /// </summary>
    public enum AcctSystemType
    {
        /// <summary>標準</summary>
        Standard,
        /// <summary>シニア</summary>
        Senior,
        /// <summary>シニアライト</summary>
        SeniorLight,
        /// <summary>e-メイスター（Advanced）</summary>
        eMeisterAdvanced,
        /// <summary>Hyper5eb（A）</summary>
        Hyper5ebA,
        /// <summary>Hyper5eb（B）</summary>
        Hyper5ebB,
    }
}
