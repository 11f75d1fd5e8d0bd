/*
 * Declares four plain data holders: HeadData, PLData, BSData and BusinessAnalysisData. They hold
 * only public get/set auto-properties and empty parameterless constructors, so callers create each
 * one and then fill it property by property, such as with an object initializer. No class holds
 * logic or validation, and no class refers to another.
 */
namespace SELROTEC.ACSystem.Fxn.Client
{
    public class HeadData
    {
        /// <summary>
        /// The constructor body is empty, so a new instance keeps defaults until a caller assigns
        /// them: zero in every decimal and int, and null in every string and in BastDispYear.
        /// </summary>
        public HeadData()
        {
           
        }

        public decimal StartYmd { get; set; }
        public decimal YmdEmonth { get; set; }
        public int CntMonth { get; set; }
        public int VatDispMI { get; set; }
        public string BastName { get; set; }
        /// <summary>
        /// This decimal is nullable, unlike the others here, so it can hold no value at all, and
        /// readers must handle null before using it in arithmetic.
        /// </summary>
        public decimal? BastDispYear { get; set; }
    }

    public class PLData
    {
        public PLData()
        {

        }

        public int MIMeth { get; set; }
        public string RowNo { get; set; }
        public string Nmmi { get; set; }
        public decimal IsDispSubtr { get; set; }
        public decimal IsTurn { get; set; }
        public string IsDispRateConst { get; set; }
        public string IsDispRateLasty { get; set; }
        public string IsDispRateBdgt { get; set; }
        public string IsDispRateConstMarginalProfit { get; set; }
        public string IsDispRateLastyMarginalProfit { get; set; }
        public string IsDispRateBdgtMarginalProfit { get; set; }
        public int Hierarchy { get; set; }
        public int BottomLineType { get; set; }
        public string BottomLineHierarchy { get; set; }
        /// <summary>
        /// In this class the amounts and differences are decimals, while every Rate and IsDispRate
        /// property is a string, so rates are held as text and must be parsed before any
        /// calculation.
        /// </summary>
        public decimal AmntCur { get; set; }
        public string RateCurCompSales { get; set; }
        public string RateCurCompMarginalProfit { get; set; }
        public decimal AmntLasty { get; set; }
        public string RateLastyCompSales { get; set; }
        public string RateLastyCompMarginalProfit { get; set; }
        public decimal DifCurLasty { get; set; }
        public string RateCurLasty { get; set; }
        public decimal AmntBdgt { get; set; }
        public string RateBdgtCompSales { get; set; }
        public string RateBdgtCompMarginalProfit { get; set; }
        public decimal DifCurBdgt { get; set; }
        public string RateBdgt { get; set; }
    }

    public class BSData
    {
        public BSData()
        {

        }

        public int SabMeth { get; set; }
        public string RowNo { get; set; }
        public string NMSab { get; set; }
        public decimal CatDispColor { get; set; }
        /// <summary>
        /// Hierarchy, BottomLineType and BottomLineHierarchy have the same names and types in
        /// PLData and BusinessAnalysisData. No shared base type ties them together, so a change in
        /// one class does not carry over to the others.
        /// </summary>
        public int Hierarchy { get; set; }
        public int BottomLineType { get; set; }
        public string BottomLineHierarchy { get; set; }
        public decimal AmntCur { get; set; }
        public string RateStrCur { get; set; }
        public decimal AmntLasty { get; set; }
        public string RateStrLasty { get; set; }
        /// <summary>
        /// The difference amounts here are strings, unlike the decimal AmntCur and AmntLasty.
        /// </summary>
        public string AmntDifLasty1 { get; set; }
        public string AmntDifLasty2 { get; set; }
        public string RateLasty { get; set; }
        public decimal AmntLastyEoy { get; set; }
        public string RateStrLastyEoy { get; set; }
        public string AmntDifLastyEoy1 { get; set; }
        public string AmntDifLastyEoy2 { get; set; }
        public string RateLastyEoy { get; set; }
    }

    public class BusinessAnalysisData
    {
        public BusinessAnalysisData()
        { 
        }

        public int OrdDisp { get; set; }
        public int IsCandb { get; set; }
        public string NMBizAnalysis { get; set; }
        public string NMBizAnalysisUnit { get; set; }
        public int Hierarchy { get; set; }
        public int BottomLineType { get; set; }
        public string BottomLineHierarchy { get; set; }
        /// <summary>
        /// Every amount and rate in this class is a string, unlike the decimal amounts in PLData
        /// and BSData.
        /// </summary>
        public string AmntCur { get; set; }
        public string AmntLasty { get; set; }
        public string AmntDifLasty1 { get; set; }
        public string AmntDifLasty2 { get; set; }
        public string RateLasty { get; set; }
        public string AmntLastyEoy { get; set; }
        public string AmntDifLastyEoy1 { get; set; }
        public string AmntDifLastyEoy2 { get; set; }
        public string RateLastyEoy { get; set; }
        public int IsRightColor { get; set; }
        public string BastSurPlusAverage { get; set; }
        public string BastSurPlusMedium { get; set; }
        public string BastExcellent { get; set; }
    }
}
