namespace SELROTEC.ACSystem.Fxn.Util
{
    /// <summary>
    /// 年月の表示形式
    /// </summary>
    public enum MonthDisplayType
    {
        /// <summary>西暦4桁/月2桁（例: 2024/03）</summary>
        YYYYslashMM,
        /// <summary>元号1文字と年2桁/月2桁（例: R06/03）</summary>
        Slash3EraDigit,
    }
}
