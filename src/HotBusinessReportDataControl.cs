/*
 * Builds the hot business report export. It pulls profit-and-loss figures for four margin methods,
 * balance-sheet figures for two methods and business-analysis indicators from web services. Each
 * source row becomes a flat record with layout attributes, and all records are written as one text
 * of quoted, tab-separated fields. HotBusinessReportExecute stores the period, codes and temp
 * directory in fields, runs the three fetchers that fill the shared header object and three lists,
 * and only then runs ExportOmsFile, which reads all of them. The text is encrypted, written as a
 * Shift-JIS CSV, compressed into a .DAT file, and the CSV is then deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SELROTEC.ACLibrary.Util;
using SELROTEC.ACSystem.ACCommon.LegacyUtil;
using SELROTEC.ACSystem.Fxn.Client.ClientCacheMasterWebService;
using SELROTEC.ACSystem.Fxn.Client.ConfirmMarginalIncomeWebService;
using SELROTEC.ACSystem.Fxn.Client.ConfirmSummarizedBalanceSheetWebService;
using SELROTEC.ACSystem.Fxn.Util;
using static SELROTEC.ACSystem.Fxn.Util.CommonResourceManager;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// ホット業績報告処理クラス
    /// </summary>
    internal class HotBusinessReportDataControl : IDisposable
    {
        #region 定数・変数

        // ファイル名
        private const string HTBIZRPTCSV = "HTBIZRPT.CSV";  // ファイル名（HTBIZRPT.CSV）
        /// <summary>
        /// Name of the compressed file that stays in the temp directory; the CSV named above exists
        /// only between the write and the compression in ExportOmsFile.
        /// </summary>
        private const string HTBIZRPTDAT = "HTBIZRPT.DAT";  // ファイル名（HTBIZRPT.DAT）

        // 区切り文字
        private const char TAB = '\t';              // Tab
        /// <summary>
        /// Every output row is built as QUOTE, then the fields joined by TABQUOTE, then QUOTE, so
        /// each field ends up wrapped in double quotes with a tab between fields.
        /// </summary>
        private const char QUOTE = '\"';            // ダブルクォート
        /// <summary>
        /// Three characters (quote, tab, quote); the row loops rely on this length to strip the
        /// separator left after the last field.
        /// </summary>
        private const string TABQUOTE = "\"\t\"";   // Tabダブルクォート

        /// <summary>
        /// Set by HotBusinessReportExecute and used as the key into the month table and as the
        /// argument of each web-service call, so all three fetchers read the same period.
        /// </summary>
        private int _ymProc;    // 年月
        private string _cdAo;   // Ａ／Ｏコード
        private string _cdCpny; // 会社コード

        /// <summary>
        /// Receives both the temporary CSV and the final .DAT through Path.Combine, so it must be
        /// set before ExportOmsFile runs.
        /// </summary>
        private string _tempDirectoryPath;      // テンポラリディレクトリパス
        /// <summary>
        /// Set by the first Dispose call so that later calls do not dispose the month table again.
        /// </summary>
        private bool _disposed = false;         //Dispose 呼出済みフラグ

        #endregion

        #region プロパティ

        /// <summary>
        /// ヘッダーデータ
        /// </summary>
        private HeadData _headData = new HeadData();

        /// <summary>
        /// 損益データ
        /// </summary>
        private List<PLData> _plDataList = new List<PLData>();

        /// <summary>
        /// 貸借データ
        /// </summary>
        private List<BSData> _bsDataList = new List<BSData>();

        /// <summary>
        /// 経営分析データ
        /// </summary>
        private List<BusinessAnalysisData> _businessAnalysisDataList = new List<BusinessAnalysisData>();

        /// <summary>
        /// 月テーブル
        /// </summary>
        private ClientCacheMasterDataSet.F_M_MONTHDataTable _monthTable = new ClientCacheMasterDataSet.F_M_MONTHDataTable();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HotBusinessReportDataControl()
        {
            // マスター取得
            ClientCacheMasterDataSet clientCacheDataSet = ClientCacheMaster.GetMaster(ClientCacheMasterKind.MasterGetDataControlCache);
            // Replaces the empty table created by the field initializer with the cached month
            // table; the month lookups in GetConfirmMarginalIncomeData search only this table, and
            // Dispose releases this table rather than the initializer's.
            _monthTable = clientCacheDataSet.F_M_MONTH;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ホット業績報告処理
        /// </summary>
        /// <param name="ymProc">年月</param>
        /// <param name="cdAo">Ａ／Ｏコード</param>
        /// <param name="cdCpny">会社コード</param>
        /// <param name="tempDirectoryPath">テンポラリディレクトリパス</param>
        public void HotBusinessReportExecute(int ymProc, string cdAo, string cdCpny, string tempDirectoryPath)
        {
            // The arguments are kept in fields because the fetchers and ExportOmsFile take no
            // parameters. The result lists are only appended to and nothing clears them, so a
            // second call on the same instance writes the earlier call's rows again ahead of the
            // new ones.
            _ymProc = ymProc;
            _cdAo = cdAo;
            _cdCpny = cdCpny;
            _tempDirectoryPath = tempDirectoryPath;

            CommonUtility.RefreshCommonUtilityData();   // 消費税率をグローバル変数にキャッシュするためのメソッド

            // データ抽出処理
            GetConfirmMarginalIncomeData();                 // 損益データ
            // Fills only the balance-sheet list and sets no header fields.
            GetConfirmSummarizedBalanceSheetData();         // 貸借データ
            // Sets the header's BAST name and year as well as filling the analysis list, so it
            // also has to complete before the export.
            GetConfirmBusinessAnalysisData();               // 経営分析データ

            // Writes whatever the three lists hold; an empty list adds no data rows, while the
            // header row and the label row are always written.
            ExportOmsFile();    // OMSファイル作成
        }

        /// <summary>
        /// OMSファイルの作成
        /// </summary>
        private void ExportOmsFile()
        {
            // OMS用ファイルCSVの作成
            var builder = new StringBuilder();

            //ヘッダ行文字列
            builder.Append(QUOTE);
            // Header record: record kind 1 and layout version 2 come first, then the codes,
            // product kind, period and the header values collected by the fetchers. Columns are
            // positional, so inserting or moving one shifts every later column.
            builder.Append(1);                                          //コード
            builder.Append(TABQUOTE);
            builder.Append(2);                                          //バージョン
            builder.Append(TABQUOTE);
            builder.Append(_cdAo);                                      //ＡＯコード
            builder.Append(TABQUOTE);
            builder.Append(_cdCpny);                                    //会社コード
            builder.Append(TABQUOTE);
            // EMS when the client's IseMeisterMenu flag is true, FX2 otherwise.
            builder.Append(ClientApplicationInfo.IseMeisterMenu ? "EMS" : "FX2");           //プロダクト種別（e-メイスター or シリーズ）
            builder.Append(TABQUOTE);
            // Appended as the raw integer year-month, with no formatting.
            builder.Append(_ymProc);                                    //処理年月
            builder.Append(TABQUOTE);
            // StartYmd, YmdEmonth and CntMonth come from the month-table lookups in
            // GetConfirmMarginalIncomeData; if that method has not run they still hold HeadData's
            // initial values.
            builder.Append(_headData.StartYmd);                         //業績推移用起首
            builder.Append(TABQUOTE);
            builder.Append(_headData.YmdEmonth);                        //業績推移用最新月
            builder.Append(TABQUOTE);
            builder.Append(_headData.CntMonth);                         //業績推移用月数
            builder.Append(TABQUOTE);
            // Taken from the first F_C_MI row returned by the marginal-income service.
            builder.Append(_headData.VatDispMI);                        //損益計算書の消費税表示区分
            builder.Append(TABQUOTE);
            // Constant column kept at 0 so that the BAST name and year stay at their fixed
            // positions.
            builder.Append(0);                                          //固定値「0」
            builder.Append(TABQUOTE);
            builder.Append(_headData.BastName);                         //BAST業種名
            builder.Append(TABQUOTE);
            builder.Append(_headData.BastDispYear);                     //BAST年度
            builder.Append(TABQUOTE);
            // Run timestamp as 14 digits, from the four-digit year down to seconds, read from the
            // local clock when the header is built.
            builder.Append(DateTime.Now.ToString("yyyyMMddHHmmss"));    //処理日時
            builder.Append(QUOTE);
            // Records are separated by Environment.NewLine, so the line ending follows the
            // platform the client runs on.
            builder.Append(Environment.NewLine);

            //項目行文字列
            builder.Append(QUOTE);
            // Label record, kind 2: column captions for all three detail sections on one line,
            // with profit-and-loss captions first, then balance sheet, then business analysis.
            builder.Append(2);                                          //明細区分(コード)
            builder.Append(TABQUOTE);
            builder.Append("総括表");                                   //明細区分(総括)
            builder.Append(TABQUOTE);
            builder.Append("売上高内訳");                               //明細区分(売上高内訳)
            builder.Append(TABQUOTE);
            builder.Append("変動費内訳");                               //明細区分(変動費内訳)
            builder.Append(TABQUOTE);
            builder.Append("固定費内訳");                               //明細区分(固定費内訳)
            builder.Append(TABQUOTE);
            builder.Append("行");                                       //行(損益)
            builder.Append(TABQUOTE);
            // WordItem and the other Word names are string resources that come through the static
            // using of CommonResourceManager.
            builder.Append(WordItem);                                   //項目
            builder.Append(TABQUOTE);
            builder.Append(WordCurrentYearA);                           //当年A
            builder.Append(TABQUOTE);
            builder.Append("構成比");                                   //構成比
            builder.Append(TABQUOTE);
            builder.Append(WordPreviousSameYearB);                      //前年同期B
            builder.Append(TABQUOTE);
            builder.Append("構成比");                                   //構成比
            builder.Append(TABQUOTE);
            builder.Append(WordDifferenceAMinusB);                      //Ａ―Ｂ
            builder.Append(TABQUOTE);
            builder.Append("前年比");                                   //前年比
            builder.Append(TABQUOTE);
            builder.Append(WordCurrentYearBudgetC);                     //当年予算C
            builder.Append(TABQUOTE);
            builder.Append("構成比");                                   //構成比
            builder.Append(TABQUOTE);
            builder.Append(WordDifferenceAMinusC);                      //Ａ―Ｃ
            builder.Append(TABQUOTE);
            builder.Append("計画比");                                   //計画比
            builder.Append(TABQUOTE);
            builder.Append("資産の部");                                 //資産の部
            builder.Append(TABQUOTE);
            builder.Append("負債・純資産の部");                         //負債・純資産の部
            builder.Append(TABQUOTE);
            builder.Append("行");                                       //行(貸借)
            builder.Append(TABQUOTE);
            builder.Append(WordItem);                                   //項目
            builder.Append(TABQUOTE);
            builder.Append("当\u3000月");                               //当月
            builder.Append(TABQUOTE);
            builder.Append("構成比");                                   //構成比
            builder.Append(TABQUOTE);
            builder.Append("前年同月");                                 //前年同月
            builder.Append(TABQUOTE);
            builder.Append("前期末残高");                               //前期末残高
            builder.Append(TABQUOTE);
            builder.Append("構成比");                                   //構成比
            builder.Append(TABQUOTE);
            builder.Append(WordIncreaseContainSpace2);                  //増加
            builder.Append(TABQUOTE);
            builder.Append(WordDecreaseContainSpace2);                  //減少
            builder.Append(TABQUOTE);
            builder.Append("対比");                                     //対比
            builder.Append(TABQUOTE);
            builder.Append("経営分析値");                               //経営分析値
            builder.Append(TABQUOTE);
            builder.Append("行");                                       //行(経営分析)
            builder.Append(TABQUOTE);
            builder.Append(WordItem);                                   //項目
            builder.Append(TABQUOTE);
            builder.Append("当\u3000月");                               //当月
            builder.Append(TABQUOTE);
            builder.Append("前年同月");                                 //前年同月
            builder.Append(TABQUOTE);
            builder.Append("前期末");                                   //前期末
            builder.Append(TABQUOTE);
            builder.Append(WordIncreaseContainSpace2);                  //増加
            builder.Append(TABQUOTE);
            builder.Append(WordDecreaseContainSpace2);                  //減少
            builder.Append(TABQUOTE);
            builder.Append("悪\u3000化");                               //悪化
            builder.Append(TABQUOTE);
            builder.Append("改\u3000善");                               //改善
            builder.Append(TABQUOTE);
            builder.Append("対比");                                     //対比
            builder.Append(TABQUOTE);
            builder.Append("BAST黒字平均");                             //ＢＡＳＴ黒字平均
            builder.Append(TABQUOTE);
            builder.Append("BAST黒字中位");                             //ＢＡＳＴ黒字中位
            builder.Append(TABQUOTE);
            builder.Append("BAST優良企業");                             //ＢＡＳＴ優良企業
            // Closes the label row; unlike the data rows, nothing needs stripping here because the
            // last caption is appended without a trailing TABQUOTE.
            builder.Append(QUOTE);
            builder.Append(Environment.NewLine);

            // 損益データ取得
            foreach (var pl in _plDataList)                         // ＣＳＶ行ループ 
            {
                // Profit-and-loss record, kind 3, with 32 cells. The constant-ratio flags repeat
                // once per column group (current year, previous year, budget), so each group
                // carries its own copy of the same value. Cell order is the file layout.
                var cellList = new object[] { 3,                    // 明細区分：損益
                                       pl.MIMeth,                   // マージン方法
                                       pl.RowNo,                    // 行No
                                       pl.Nmmi,                     // 項目名称
                                       pl.IsDispSubtr,              // 差引表示
                                       pl.IsTurn,                   // 転換
                                       pl.Hierarchy,                // 階層
                                       pl.BottomLineType,           // 下線区分
                                       pl.BottomLineHierarchy,      // 下線階層
                                       pl.AmntCur,                  // 金額(当年)
                                       pl.RateCurCompSales,         // 売上高対比(当年)
                                       pl.IsDispRateConst,          // 売上高対比率一定表示
                                       pl.RateCurCompMarginalProfit,// 限界利益対比(当年)
                                       pl.IsDispRateConstMarginalProfit,// 限界利益対比率一定表示
                                       pl.AmntLasty,                // 金額(前年)
                                       pl.RateLastyCompSales,       // 売上高対比(前年)
                                       pl.IsDispRateConst,          // 売上高対比率一定表示
                                       pl.RateLastyCompMarginalProfit,// 限界利益対比(前年)
                                       pl.IsDispRateConstMarginalProfit,// 限界利益対比率一定表示
                                       pl.DifCurLasty,               // 対比(金額)
                                       pl.RateCurLasty,              // 対比(％)
                                       pl.IsDispRateLasty,          // 前年比表示
                                       pl.IsDispRateLastyMarginalProfit,//前年比表示(限界利益)
                                       pl.AmntBdgt,                 // 金額(予算)
                                       pl.RateBdgtCompSales,        // 売上高対比(予算)
                                       pl.IsDispRateConst,          // 売上高対比率一定表示
                                       pl.RateBdgtCompMarginalProfit,// 限界利益対比(予算)
                                       pl.IsDispRateConstMarginalProfit,// 限界利益対比率一定表示
                                       pl.DifCurBdgt,               // 対比(金額)
                                       pl.RateBdgt,                 // 対比(％)
                                       pl.IsDispRateBdgt,           // 予算比表示(明細ごと)
                                       pl.IsDispRateBdgtMarginalProfit }; // 予算比表示(限界利益)
                // 行データ追加処理
                builder.Append(QUOTE);
                // The first cell is written before the loop and the loop starts at index 1, so
                // every cell, the first included, is followed by exactly one TABQUOTE.
                builder.Append(cellList[0]);
                builder.Append(TABQUOTE);
                // A null cell appends nothing through StringBuilder.Append(object), leaving an
                // empty field between the quotes; other values are written as their ToString text.
                for (var iCell = 1; iCell < cellList.Length; iCell++)
                {
                    builder.Append(cellList[iCell]);
                    builder.Append(TABQUOTE);
                }
                // Drops the separator after the last cell. With cells 3, 1 and A the builder ends
                // in "3" tab "1" tab "A" tab and an opening quote; removing those last three
                // characters and adding QUOTE leaves "3" tab "1" tab "A" with every field closed.
                builder.Remove(builder.Length - TABQUOTE.Length, TABQUOTE.Length);  // 末尾の余分なTAB+クォート文字列を削除
                // Closing quote for the last field, followed by the record terminator.
                builder.Append(QUOTE);
                builder.Append(Environment.NewLine);
            }
            // 貸借データ
            foreach (var bs in _bsDataList)                         // ＣＳＶ行ループ 
            {
                // Balance-sheet record, kind 4, with 20 cells; the current amount and its
                // composition ratio share one source line but are two separate cells.
                var cellList = new object[] { 4,                    // 明細区分：貸借
                                       bs.SabMeth,                  // 貸借方法
                                       bs.RowNo,                    // 行No
                                       bs.NMSab,                    // 項目名称
                                       bs.CatDispColor,             // 項目色
                                       bs.Hierarchy,                // 階層
                                       bs.BottomLineType,           // 下線区分
                                       bs.BottomLineHierarchy,      // 下線階層
                                       bs.AmntCur,bs.RateStrCur,    // 金額(当年)構成比
                                       bs.AmntLasty,                // 金額(前年)
                                       bs.RateStrLasty,             // 構成比
                                       bs.AmntDifLasty1,            // 増加
                                       bs.AmntDifLasty2,            // 減少
                                       bs.RateLasty,                // 前年度比
                                       bs.AmntLastyEoy,             // 金額(前期末)
                                       bs.RateStrLastyEoy,          // 構成比
                                       bs.AmntDifLastyEoy1,         // 増加
                                       bs.AmntDifLastyEoy2,         // 減少
                                       bs.RateLastyEoy };           // 対比
                // 行データ追加処理
                builder.Append(QUOTE);
                // Same row assembly as the profit-and-loss loop: the first cell, then each
                // remaining cell followed by TABQUOTE.
                builder.Append(cellList[0]);
                builder.Append(TABQUOTE);
                for (var iCell = 1; iCell < cellList.Length; iCell++)
                {
                    builder.Append(cellList[iCell]);
                    builder.Append(TABQUOTE);
                }
                // As above, the trailing three-character separator is removed before the closing
                // quote.
                builder.Remove(builder.Length - TABQUOTE.Length, TABQUOTE.Length);  // 末尾の余分なTAB+クォート文字列を削除
                builder.Append(QUOTE);
                builder.Append(Environment.NewLine);
            }
            //経営分析データ
            foreach (var businessAnalysis in _businessAnalysisDataList)                 // ＣＳＶ行ループ 
            {
                // Business-analysis record, kind 5, with 22 cells; the second cell is always the
                // constant 1.
                var cellList = new object[] { 5,                        // 明細区分：経営分析
                                       1,                               // 経営分析情報区分
                                       businessAnalysis.OrdDisp,               // 表示順序
                                       businessAnalysis.IsCandb,               // 経営分析項目が収益性か安全性か
                                       businessAnalysis.NMBizAnalysis,         // 経営分析項目名称
                                       businessAnalysis.NMBizAnalysisUnit,     // 単位名
                                       businessAnalysis.Hierarchy,             // 階層
                                       businessAnalysis.BottomLineType,        // 下線区分
                                       businessAnalysis.BottomLineHierarchy,   // 下線階層
                                       businessAnalysis.AmntCur,               // 当年
                                       businessAnalysis.AmntLasty,             // 前年
                                       businessAnalysis.AmntDifLasty1,         // 前年との差(増加)
                                       businessAnalysis.AmntDifLasty2,         // 前年との差(減少)
                                       businessAnalysis.RateLasty,             // 対比
                                       businessAnalysis.AmntLastyEoy,          // 前期末
                                       businessAnalysis.AmntDifLastyEoy1,      // 前期末との差(増加)
                                       businessAnalysis.AmntDifLastyEoy2,      // 前期末との差(減少)
                                       businessAnalysis.RateLastyEoy,          // 対比
                                       businessAnalysis.IsRightColor,          // 右色
                                       businessAnalysis.BastSurPlusAverage,    // ＢＡＳＴ黒字平均
                                       businessAnalysis.BastSurPlusMedium,     // ＢＡＳＴ黒字中位
                                       businessAnalysis.BastExcellent }        // ＢＡＳＴ優良
                ;
                // 行データ追加処理
                builder.Append(QUOTE);
                // Third copy of the row assembly; the three loops differ only in their cell
                // arrays, so any change to the quoting must be made in all three.
                builder.Append(cellList[0]);
                builder.Append(TABQUOTE);
                for (var iCell = 1; iCell < cellList.Length; iCell++)
                {
                    builder.Append(cellList[iCell]);
                    builder.Append(TABQUOTE);
                }
                builder.Remove(builder.Length - TABQUOTE.Length, TABQUOTE.Length);  // 末尾の余分なTAB+クォート文字列を削除
                builder.Append(QUOTE);
                builder.Append(Environment.NewLine);
            }
            #region ファイル出力

            // File.WriteAllText below replaces any existing CSV at this path.
            var path = Path.Combine(_tempDirectoryPath, HTBIZRPTCSV);       // テンポラリファイルパス
            //暗号化
            SSStrCrypt ssStrCrypt = new SSStrCrypt();
            // The whole text, header and label rows included, is encrypted as one string, and only
            // the encoded result reaches disk.
            var encryptedCsvText = ssStrCrypt.Encode(builder.ToString());
            // テンポラリフォルダに出力
            File.WriteAllText(path, encryptedCsvText, Encoding.GetEncoding("shift-jis"));
            // Compresses the CSV just written into the .DAT file beside it; if this throws, the
            // delete below is not reached and the CSV remains in the temp directory.
            CommonUtility.ZipCompress(path, Path.Combine(_tempDirectoryPath, HTBIZRPTDAT));  // 3.2007.1.7 ＯＭＳ接続対応
            //CSV削除
            {
                // Only the CSV is removed; the .DAT file remains as the output of the run.
                new FileInfo(path).Delete();
            }
            #endregion
        }
        #endregion

        #region 損益データ取得

        /// <summary>
        /// 損益データ取得
        /// </summary>
        private void GetConfirmMarginalIncomeData()
        {
            // 明細数出力
            var fMonthRow = _monthTable.FindByYM_PROC(_ymProc);  // 月ビュー検索
            // Builds PLData records for margin methods 1 to 4. The processing month's row gives
            // the beginning-of-year month, the latest month end and the month count; FindByYM_PROC
            // returns null when the period is missing from the month table, and reading YM_BOY
            // then throws.
            var ymBoy = (int)fMonthRow.YM_BOY;

            _headData.YmdEmonth = fMonthRow.YMD_EMONTH;          // 末日
            _headData.CntMonth = fMonthRow.CNT_MONTH;            // 月数

            // Second lookup, keyed by the beginning-of-year month, to get the first day of the
            // period for the header.
            var boyMonthRow = _monthTable.FindByYM_PROC(ymBoy);          // 月ビュー検索

            _headData.StartYmd = boyMonthRow.YMD_BMONTH;           // 期首
            // One service instance serves every call for all four methods and is disposed when the
            // block ends, whether normally or by an exception.
            using (var service = new ConfirmMarginalIncomeWebServiceExtension())
            {
                // Supplies both the tax display flag and the method group key; only the first row
                // of each table is read, so an empty table makes the indexer throw.
                var marginalIncomeFirstDispData = service.GetMarginalIncomeFirstDispData(1);
                _headData.VatDispMI = marginalIncomeFirstDispData.F_C_MI[0].CAT_DISPMI;

                // マージン方法
                var aryMIMeth = new[] { 1, 2, 3, 4 };

                // Methods run in array order 1, 2, 3, 4, so _plDataList holds all method-1 rows,
                // then the method-2 rows, and so on, and the export writes them in that order.
                for (var i = 0; i < aryMIMeth.Count(); i++)
                {
                    // Ratio structure list for the method. Index 0 and index 1 choose the ratio
                    // basis of each GetMarginalIncome call, so methods 1 and 4 need at least two
                    // rows here.
                    var marginalIncomeRatiostr = service.GetMarginalIncomeRatiostr(
                                                    marginalIncomeFirstDispData.F_M_MIDISPPTNBYMENU[0].SEQ_MIMETHGR,
                                                    aryMIMeth[i]);

                    // Main list for the method; each of its rows becomes one PLData record.
                    ConfirmMarginalIncomeDataSet marginalIncomeKeinenbi;
                    // Starts as an empty dataset; it is filled, and later read, only for methods 1
                    // and 4.
                    ConfirmMarginalIncomeDataSet marginalIncomeMarginalProfit = new ConfirmMarginalIncomeDataSet();

                    // Method 1 takes its main list from ratio row 0 and its marginal-profit
                    // comparison from ratio row 1; method 4 swaps the two; methods 2 and 3 make a
                    // single call with row 0. Every call passes ymBoy and _ymProc with the same
                    // fixed values.
                    if (aryMIMeth[i] == 1)
                    {
                        marginalIncomeKeinenbi = service.GetMarginalIncome(
                                                        1,
                                                        aryMIMeth[i],
                                                        1,
                                                        ymBoy,
                                                        _ymProc,
                                                        0,
                                                        0,
                                                        "999",
                                                        marginalIncomeRatiostr.F_M_MIRATIOSTR[0].SEQ_RATIOSTRGR,
                                                        marginalIncomeRatiostr.F_M_MIRATIOSTR[0].CD_MI);
                        // Comparison list for method 1; its rows are matched to the main rows by
                        // position in the loop below.
                        marginalIncomeMarginalProfit = service.GetMarginalIncome(
                                                        1,
                                                        aryMIMeth[i],
                                                        1,
                                                        ymBoy,
                                                        _ymProc,
                                                        0,
                                                        0,
                                                        "999",
                                                        marginalIncomeRatiostr.F_M_MIRATIOSTR[1].SEQ_RATIOSTRGR,
                                                        marginalIncomeRatiostr.F_M_MIRATIOSTR[1].CD_MI);

                    }
                    else if (aryMIMeth[i] == 4)
                    {
                        // Method 4 reads its main list with ratio row 1, the reverse of method 1.
                        marginalIncomeKeinenbi = service.GetMarginalIncome(
                                                        1,
                                                        aryMIMeth[i],
                                                        1,
                                                        ymBoy,
                                                        _ymProc,
                                                        0,
                                                        0,
                                                        "999",
                                                        marginalIncomeRatiostr.F_M_MIRATIOSTR[1].SEQ_RATIOSTRGR,
                                                        marginalIncomeRatiostr.F_M_MIRATIOSTR[1].CD_MI);
                        // The comparison list for method 4 uses ratio row 0.
                        marginalIncomeMarginalProfit = service.GetMarginalIncome(
                                                        1,
                                                        aryMIMeth[i],
                                                        1,
                                                        ymBoy,
                                                        _ymProc,
                                                        0,
                                                        0,
                                                        "999",
                                                        marginalIncomeRatiostr.F_M_MIRATIOSTR[0].SEQ_RATIOSTRGR,
                                                        marginalIncomeRatiostr.F_M_MIRATIOSTR[0].CD_MI);

                    }
                    else
                    {
                        // Methods 2 and 3 get no comparison list, so their marginal-profit fields
                        // stay unassigned.
                        marginalIncomeKeinenbi = service.GetMarginalIncome(
                                                        1,
                                                        aryMIMeth[i],
                                                        1,
                                                        ymBoy,
                                                        _ymProc,
                                                        0,
                                                        0,
                                                        "999",
                                                        marginalIncomeRatiostr.F_M_MIRATIOSTR[0].SEQ_RATIOSTRGR,
                                                        marginalIncomeRatiostr.F_M_MIRATIOSTR[0].CD_MI);
                    }

                    // Each array holds 1-based row positions. h0 to h2 select Hierarchy 0 to 2, l0
                    // to l2 select BottomLineType 0 to 2, and l3 to l5 select BottomLineHierarchy
                    // "0" to "2". The tables depend on the row count and order the service returns
                    // for each method.
                    int[] h0Rows;
                    int[] h1Rows;
                    int[] h2Rows;
                    int[] l0Rows;
                    int[] l1Rows;
                    int[] l2Rows;

                    int[] l3Rows;
                    int[] l4Rows;
                    int[] l5Rows;

                    #region 行の色、階層、下線情報取得
                    // The method-1 tables cover rows 1 to 20. A row found in no table keeps its
                    // initial Hierarchy and BottomLineType and gets an empty BottomLineHierarchy.
                    if (aryMIMeth[i] == 1)
                    {
                        // 中項目
                        h0Rows = new[] { 1, 8, 9, 13, 15, 17, 19, 20 };
                        h1Rows = new[] { 2, 3, 4, 5, 6, 7, 12, 14, 16, 18 };
                        h2Rows = new[] { 10, 11 };
                        // 下線色
                        l0Rows = new[] { 3, 4, 10 };
                        l1Rows = new[] { 2, 5, 6, 7, 11, 12, 13, 14, 15, 16, 17, 18 };
                        l2Rows = new[] { 1, 8, 9, 19, 20 };
                        // 下線
                        l3Rows = new[] { 1, 8, 9, 12, 13, 14, 15, 16, 17, 19, 20 };
                        l4Rows = new[] { 2, 5, 6, 7, 18 };
                        // Example for method 1: row 11 is in h2, l1 and l5, so it gets Hierarchy
                        // 2, BottomLineType 1 and BottomLineHierarchy "2".
                        l5Rows = new[] { 11 };
                    }
                    else if (aryMIMeth[i] == 2)
                    {
                        // The method-2 tables cover rows 1 to 19.
                        h0Rows = new[] { 6, 7, 8, 12, 14, 16, 18, 19 };
                        h1Rows = new[] { 1, 2, 3, 4, 5, 11, 13, 15, 17 };
                        h2Rows = new[] { 9, 10 };
                        // 下線色
                        l0Rows = new[] { 1, 2, 3, 4, 9 };
                        l1Rows = new[] { 10, 11, 12, 13, 14, 15, 16, 17 };
                        l2Rows = new[] { 5, 6, 7, 8, 18, 19 };
                        // 下線
                        l3Rows = new[] { 6, 7, 8, 11, 12, 13, 14, 15, 16, 18, 19 };
                        l4Rows = new[] { 5, 17 };
                        l5Rows = new[] { 10 };
                    }
                    else if (aryMIMeth[i] == 3)
                    {
                        // The method-3 tables cover rows 1 to 20, with rows 3 to 9 at the deepest
                        // level.
                        h0Rows = new[] { 1, 17, 18, 19, 20 };
                        h1Rows = new[] { 2, 10, 11, 12, 13, 14, 15, 16 };
                        h2Rows = new[] { 3, 4, 5, 6, 7, 8, 9 };
                        // 下線色
                        l0Rows = new[] { 3, 4, 5, 6, 8, 11, 12, 13 };
                        l1Rows = new[] { 2, 7, 9, 10, 14, 15, 16 };
                        l2Rows = new[] { 1, 17, 18, 19, 20 };
                        // 下線
                        l3Rows = new[] { 1, 17, 18, 19, 20 };
                        l4Rows = new[] { 2, 10, 14, 15, 16 };
                        l5Rows = new[] { 7, 9 };
                    }
                    else
                    {
                        // 中項目
                        h0Rows = new[] { 1, 2, 14, 15, 19, 21, 22 };
                        // The method-4 tables cover rows 1 to 22, the longest layout.
                        h1Rows = new[] { 6, 7, 8, 9, 10, 11, 12, 13, 16, 17, 18, 20 };
                        h2Rows = new[] { 3, 4, 5 };
                        // 下線色
                        l0Rows = new[] { 3, 4, 7, 8, 9, 10, 11, 12, 16, 17 };
                        l1Rows = new[] { 5, 6, 13, 14, 15, 18, 19, 20 };
                        l2Rows = new[] { 1, 2, 21, 22 };
                        // 下線
                        l3Rows = new[] { 1, 2, 14, 15, 18, 19, 20, 21, 22 };
                        l4Rows = new[] { 6, 13 };
                        l5Rows = new[] { 5 };
                    }
                    #endregion
                    // Row position within the current method, restarting at 1 for each method; it
                    // is the key into the tables above and is also written as RowNo.
                    var rowCount = 1;
                    foreach (var rw in marginalIncomeKeinenbi.F_UF_MILST)
                    {
                        // One PLData per service row, in the order the service returns them;
                        // fields not assigned below keep their initial values.
                        var plData = new PLData();
                        plData.MIMeth = aryMIMeth[i];
                        plData.RowNo = rowCount.ToString();
                        plData.Nmmi = rw.NM_MI;
                        // Method 3 appends WordTotal to the row whose name equals the tenth row's
                        // name (index 9). Because names are compared, any row sharing that name
                        // also gets the suffix, and a list shorter than ten rows makes the index
                        // throw.
                        if (aryMIMeth[i] == 3 && rw.NM_MI == marginalIncomeKeinenbi.F_UF_MILST[9].NM_MI)
                        {
                            plData.Nmmi = plData.Nmmi + WordTotal;// 計
                        }
                        // Method 4 does the same with WordSum and the sixth row (index 5).
                        if (aryMIMeth[i] == 4 && rw.NM_MI == marginalIncomeKeinenbi.F_UF_MILST[5].NM_MI)
                        {
                            plData.Nmmi = plData.Nmmi + WordSum;// 合計
                        }
                        plData.IsDispSubtr = rw.IS_DISP_SUBTR;
                        plData.IsTurn = rw.IS_TURN;
                        // 階層
                        if (CheckArray(rowCount, h0Rows))
                        {
                            // The three hierarchy checks are tried in order and the first match
                            // wins; a row in none of them keeps PLData's initial Hierarchy.
                            plData.Hierarchy = 0;
                        }
                        else if (CheckArray(rowCount, h1Rows))
                        {
                            plData.Hierarchy = 1;
                        }
                        else if (CheckArray(rowCount, h2Rows))
                        {
                            plData.Hierarchy = 2;
                        }
                        // 下線色
                        if (CheckArray(rowCount, l0Rows))
                        {
                            plData.BottomLineType = 0;
                        }
                        else if (CheckArray(rowCount, l1Rows))
                        {
                            plData.BottomLineType = 1;

                        }
                        else if (CheckArray(rowCount, l2Rows))
                        {
                            plData.BottomLineType = 2;
                        }
                        // 下線
                        if (CheckArray(rowCount, l3Rows))
                        {
                            // BottomLineHierarchy is text; a row in none of l3 to l5 gets the
                            // empty string, so its cell is blank.
                            plData.BottomLineHierarchy = "0";
                        }
                        else if (CheckArray(rowCount, l4Rows))
                        {
                            plData.BottomLineHierarchy = "1";
                        }
                        else if (CheckArray(rowCount, l5Rows))
                        {
                            plData.BottomLineHierarchy = "2";
                        }
                        else
                        {
                            plData.BottomLineHierarchy = string.Empty;
                        }
                        // Display flags are written as their ToString text.
                        plData.IsDispRateConst = rw.IS_DISPRATECONST.ToString();
                        plData.IsDispRateLasty = rw.IS_DISPRATELASTY.ToString();
                        plData.IsDispRateBdgt = rw.IS_DISPRATEBDGT.ToString();
                        plData.AmntCur = rw.AMNT_CUR;
                        // Nullable ratio columns become an empty string when the database value is
                        // null, otherwise their default ToString text with no fixed decimals,
                        // unlike the balance-sheet ratios, which use #,##0.0.
                        plData.RateCurCompSales = rw.IsRATE_CUR_COMPNull() ? string.Empty : rw.RATE_CUR_COMP.ToString();
                        plData.AmntLasty = rw.AMNT_LASTY;
                        plData.RateLastyCompSales = rw.IsRATE_LASTY_COMPNull() ? string.Empty : rw.RATE_LASTY_COMP.ToString();
                        plData.RateCurLasty = rw.IsRATE_CUR_LASTYNull() ? string.Empty : rw.RATE_CUR_LASTY.ToString();
                        plData.DifCurLasty = rw.DIF_CUR_LASTY;
                        plData.AmntBdgt = rw.AMNT_BDGT;
                        plData.RateBdgtCompSales = rw.IsRATE_BDGT_COMPNull() ? string.Empty : rw.RATE_BDGT_COMP.ToString();
                        plData.RateBdgt = rw.IsRATE_BDGTNull() ? string.Empty : rw.RATE_BDGT.ToString();
                        plData.DifCurBdgt = rw.DIF_CUR_BDGT;
                        // Only methods 1 and 4 have a comparison list. Each main row reads the
                        // comparison row at the same position, so that list needs at least as many
                        // rows as the main list.
                        if (aryMIMeth[i] == 1 || aryMIMeth[i] == 4)
                        {
                            // rowCount is 1-based, hence the -1 to index the table.
                            var marginalProfitRow = marginalIncomeMarginalProfit.F_UF_MILST[rowCount - 1];
                            // Comparison flags and ratios use empty text for null, the same as the
                            // main ratios.
                            plData.IsDispRateConstMarginalProfit = marginalProfitRow.IsIS_DISPRATECONSTNull() ? string.Empty : marginalProfitRow.IS_DISPRATECONST.ToString();
                            plData.IsDispRateLastyMarginalProfit = marginalProfitRow.IsIS_DISPRATELASTYNull() ? string.Empty : marginalProfitRow.IS_DISPRATELASTY.ToString();
                            plData.IsDispRateBdgtMarginalProfit = marginalProfitRow.IsIS_DISPRATEBDGTNull() ? string.Empty : marginalProfitRow.IS_DISPRATEBDGT.ToString();
                            plData.RateCurCompMarginalProfit = marginalProfitRow.IsRATE_CUR_COMPNull() ? string.Empty : marginalProfitRow.RATE_CUR_COMP.ToString();
                            plData.RateLastyCompMarginalProfit = marginalProfitRow.IsRATE_LASTY_COMPNull() ? string.Empty : marginalProfitRow.RATE_LASTY_COMP.ToString();
                            plData.RateBdgtCompMarginalProfit = marginalProfitRow.IsRATE_BDGT_COMPNull() ? string.Empty : marginalProfitRow.RATE_BDGT_COMP.ToString();
                        }

                        _plDataList.Add(plData);
                        rowCount++;
                    }
                }


            }
        }

        #endregion

        #region 貸借データ取得

        /// <summary>
        /// 貸借データ取得
        /// </summary>
        private void GetConfirmSummarizedBalanceSheetData()
        {
            // 総括表SBS
            using (var sbs = new ConfirmSummarizedBalanceSheetWebServiceExtension())
            {
                // 貸借方式
                var aryMSabMeth = new int[] { 1, 2 };
                // Builds BSData records for balance-sheet methods 1 and 2, in that order, using
                // the same position-based layout tables as the profit-and-loss data; _ymProc alone
                // selects the period.
                for (var i = 0; i < aryMSabMeth.Count(); i++)
                {
                    // One service call per method returns that method's F_UF_SABLST rows.
                    var summarizedBalanceSheet = sbs.GetConfirmSummarizedBalanceSheetSbs(_ymProc, aryMSabMeth[i]);
                    // There is no l2 group here, so BottomLineType is only ever set to 0 or 1 for
                    // balance-sheet rows.
                    int[] h0Rows;
                    int[] h1Rows;
                    int[] h2Rows;
                    int[] l0Rows;
                    int[] l1Rows;
                    int[] l3Rows;
                    int[] l4Rows;
                    int[] l5Rows;

                    #region 行の色、階層、下線情報取得
                    if (aryMSabMeth[i] == 1)
                    {
                        // 階層
                        h0Rows = new[] { 10, 14, 15, 16 };
                        // The method-1 tables cover rows 1 to 16.
                        h1Rows = new[] { 3, 6, 7, 8, 9, 11, 12, 13 };
                        h2Rows = new[] { 1, 2, 4, 5 };

                        // 下線色
                        l0Rows = new[] { 1, 4, 7, 8, 11, 12 };
                        l1Rows = new[] { 2, 3, 5, 6, 9, 10, 13, 14, 15, 16 };
                        //下線
                        l3Rows = new[] { 10, 14, 15, 16 };
                        l4Rows = new[] { 3, 6, 9, 13 };
                        l5Rows = new[] { 2, 5 };

                    }
                    else
                    {
                        // 階層
                        h0Rows = new[] { 10, 14, 15, 16, 17 };
                        // Method 2 covers rows 1 to 17 and has no third hierarchy level.
                        h1Rows = new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 11, 12, 13 };
                        // -1 never equals a row position, since positions start at 1, so this
                        // group and the l5Rows group below match nothing for method 2.
                        h2Rows = new[] { -1 };

                        // 下線色
                        l0Rows = new[] { 1, 2, 3, 4, 5, 6, 7, 8, 11, 12 };
                        l1Rows = new[] { 9, 10, 13, 14, 15, 16, 17 };
                        //下線
                        l3Rows = new[] { 10, 14, 15, 16, 17 };
                        l4Rows = new[] { 9, 13 };
                        l5Rows = new[] { -1 };

                    }
                    #endregion
                    // Row position within the current method, restarting at 1, used both as RowNo
                    // and as the table key.
                    var rowCount = 1;
                    foreach (var rw in summarizedBalanceSheet.F_UF_SABLST)
                    {
                        var bsData = new BSData();
                        bsData.SabMeth = aryMSabMeth[i];
                        bsData.RowNo = rowCount.ToString();
                        bsData.NMSab = rw.NM_SAB;
                        // CAT_DISPCOLOR 2 maps to 1 and any other value to 0, so the file carries
                        // only a two-state color flag.
                        bsData.CatDispColor = rw.CAT_DISPCOLOR == 2 ? 1 : 0;
                        bsData.AmntCur = rw.AMNT_CUR;
                        // Ratios are formatted with thousands separators and one decimal, so
                        // 1234.56 becomes 1,234.6; a null ratio gives an empty cell.
                        bsData.RateStrCur = rw.IsRATE_STR_CURNull() ? string.Empty : rw.RATE_STR_CUR.ToString("#,##0.0");
                        bsData.AmntLasty = rw.AMNT_LASTY;
                        bsData.RateStrLasty = rw.IsRATE_STR_LASTYNull() ? string.Empty : rw.RATE_STR_LASTY.ToString("#,##0.0");
                        bsData.RateLasty = rw.IsRATE_LASTYNull() ? string.Empty : rw.RATE_LASTY.ToString("#,##0.0");
                        bsData.AmntLastyEoy = rw.AMNT_LASTY_EOY;
                        bsData.RateStrLastyEoy = rw.IsRATE_STR_LASTY_EOYNull() ? string.Empty : rw.RATE_STR_LASTY_EOY.ToString("#,##0.0");
                        bsData.RateLastyEoy = rw.IsRATE_LASTY_EOYNull() ? string.Empty : rw.RATE_LASTY_EOY.ToString("#,##0.0");
                        // Each difference is split into two cells holding its absolute value, and
                        // exactly one of each pair is filled. Method 1 puts zero and positive
                        // differences in the first cell; method 2 reverses the sides. Example with
                        // AMNT_DIF_LASTY = -500: method 1 writes empty and 500, method 2 writes
                        // 500 and empty.
                        if (aryMSabMeth[i] == 1)
                        {
                            bsData.AmntDifLasty1 = rw.AMNT_DIF_LASTY >= 0 ? SetAbsoluteValue(rw.AMNT_DIF_LASTY).ToString() : string.Empty;
                            bsData.AmntDifLasty2 = rw.AMNT_DIF_LASTY < 0 ? SetAbsoluteValue(rw.AMNT_DIF_LASTY).ToString() : string.Empty;
                            bsData.AmntDifLastyEoy1 = rw.AMNT_DIF_LASTY_EOY >= 0 ? SetAbsoluteValue(rw.AMNT_DIF_LASTY_EOY).ToString() : string.Empty;
                            bsData.AmntDifLastyEoy2 = rw.AMNT_DIF_LASTY_EOY < 0 ? SetAbsoluteValue(rw.AMNT_DIF_LASTY_EOY).ToString() : string.Empty;
                        }
                        else
                        {
                            // For method 2 a zero difference lands in the second cell.
                            bsData.AmntDifLasty1 = rw.AMNT_DIF_LASTY < 0 ? SetAbsoluteValue(rw.AMNT_DIF_LASTY).ToString() : string.Empty;
                            bsData.AmntDifLasty2 = rw.AMNT_DIF_LASTY >= 0 ? SetAbsoluteValue(rw.AMNT_DIF_LASTY).ToString() : string.Empty;
                            bsData.AmntDifLastyEoy1 = rw.AMNT_DIF_LASTY_EOY < 0 ? SetAbsoluteValue(rw.AMNT_DIF_LASTY_EOY).ToString() : string.Empty;
                            bsData.AmntDifLastyEoy2 = rw.AMNT_DIF_LASTY_EOY >= 0 ? SetAbsoluteValue(rw.AMNT_DIF_LASTY_EOY).ToString() : string.Empty;
                        }
                        // 階層
                        if (CheckArray(rowCount, h0Rows))
                        {
                            // As in the profit-and-loss rows, the first matching table wins, and
                            // an unmatched row keeps BSData's initial value.
                            bsData.Hierarchy = 0;
                        }
                        else if (CheckArray(rowCount, h1Rows))
                        {
                            bsData.Hierarchy = 1;

                        }
                        else if (CheckArray(rowCount, h2Rows))
                        {
                            bsData.Hierarchy = 2;
                        }
                        // 下線色
                        if (CheckArray(rowCount, l0Rows))
                        {
                            bsData.BottomLineType = 0;

                        }
                        else if (CheckArray(rowCount, l1Rows))
                        {
                            bsData.BottomLineType = 1;
                        }
                        // 下線
                        if (CheckArray(rowCount, l3Rows))
                        {
                            bsData.BottomLineHierarchy = "0";
                        }
                        else if (CheckArray(rowCount, l4Rows))
                        {
                            bsData.BottomLineHierarchy = "1";
                        }
                        else if (CheckArray(rowCount, l5Rows))
                        {
                            bsData.BottomLineHierarchy = "2";
                        }
                        else
                        {
                            bsData.BottomLineHierarchy = string.Empty;
                        }
                        _bsDataList.Add(bsData);
                        rowCount++;
                    }
                }
            }
        }
        #endregion

        #region 経営分析データ取得
        /// <summary>
        ///経営分析データ取得
        /// </summary>
        private void GetConfirmBusinessAnalysisData()
        {
            // 中核指標SBS
            using (var sbs = new ConfirmSummarizedBalanceSheetWebServiceExtension())
            {
                // Builds one BusinessAnalysisData per display row, in service order. The 1-based
                // position decides the IsCandb flag, line color, underline, IsRightColor and where
                // BAST dashes go, so the results follow the row order the service returns.
                var bizAnalysisDataSet = sbs.GetConfirmSummarizedBalanceSheetBizAnalysisForOms(_ymProc);

                // The BAST name and year come from the first F_M_BAST row only; an empty table
                // makes the indexer throw.
                _headData.BastName = bizAnalysisDataSet.F_M_BAST[0].NM_BAST;
                _headData.BastDispYear = bizAnalysisDataSet.F_M_BAST[0].BASTDISPYEAR;
                // ＢＡＳＴ方式
                var cntRows = 1;
                // Each flag records whether any F_M_CANDISPBASTTYPE row has that BAST type; when a
                // flag is false, the matching BAST field is left unassigned on every row.
                var isDispBast1 = bizAnalysisDataSet.F_M_CANDISPBASTTYPE.Select("SEQ_BASTTYPE = 1").Count() > 0;
                var isDispBast2 = bizAnalysisDataSet.F_M_CANDISPBASTTYPE.Select("SEQ_BASTTYPE = 2").Count() > 0;
                var isDispBast3 = bizAnalysisDataSet.F_M_CANDISPBASTTYPE.Select("SEQ_BASTTYPE = 3").Count() > 0;
                // Rows above 12 are in neither color table. l1Rows and l3Rows hold the same
                // positions, so the rows with line color 1 are exactly the ones with
                // BottomLineHierarchy "0".
                var l0Rows = new[] { 4, 5, 6, 8, 9, 10, 11 };
                var l1Rows = new[] { 1, 2, 3, 7, 12 };
                var l3Rows = new[] { 1, 2, 3, 7, 12 };
                foreach (var rw in bizAnalysisDataSet.F_M_BIZANALYSIS_DISPLAY)
                {
                    var businessAnalysisData = new BusinessAnalysisData();
                    // OrdDisp is the display position, the same counter the layout checks use.
                    businessAnalysisData.OrdDisp = cntRows;
                    businessAnalysisData.NMBizAnalysis = rw.NM_BIZANALYSIS;
                    businessAnalysisData.NMBizAnalysisUnit = rw.NM_BIZANALYSISUNIT;
                    // Every analysis row is placed at the top level.
                    businessAnalysisData.Hierarchy = 0;
                    // 下線色
                    if (CheckArray(cntRows, l0Rows))
                    {
                        businessAnalysisData.BottomLineType = 0;

                    }
                    else if (CheckArray(cntRows, l1Rows))
                    {
                        businessAnalysisData.BottomLineType = 1;
                    }
                    // 下線
                    if (CheckArray(cntRows, l3Rows))
                    {
                        businessAnalysisData.BottomLineHierarchy = "0";
                    }
                    else
                    {
                        businessAnalysisData.BottomLineHierarchy = string.Empty;
                    }
                    // Amounts pass through SSMath.Round and are then written with one decimal and
                    // thousands separators; a null amount gives an empty cell.
                    businessAnalysisData.AmntCur = rw.IsAMNT_CURNull() ? string.Empty : SSMath.Round(rw.AMNT_CUR, -2).ToString("#,##0.0");
                    businessAnalysisData.AmntLasty = rw.IsAMNT_LASTYNull() ? string.Empty : SSMath.Round(rw.AMNT_LASTY, -2).ToString("#,##0.0");
                    // Ratios go through SetRatio, so a negative ratio is written without its sign.
                    businessAnalysisData.RateLasty = rw.IsRATE_LASTYNull() ? string.Empty : SetRatio(rw.RATE_LASTY);
                    businessAnalysisData.AmntLastyEoy = rw.IsAMNT_LASTY_EOYNull() ? string.Empty : SSMath.Round(rw.AMNT_LASTY_EOY, -2).ToString("#,##0.0");
                    businessAnalysisData.RateLastyEoy = rw.IsRATE_LASTY_EOYNull() ? string.Empty : SetRatio(rw.RATE_LASTY_EOY);
                    // Rows 1 to 3 get IsCandb 1 and later rows get 2; the difference handling is
                    // the same in both branches. A positive difference fills the first cell and a
                    // negative one the second, a zero leaves both empty, and a null difference
                    // leaves both unassigned.
                    if (cntRows < 4)
                    {
                        businessAnalysisData.IsCandb = 1;
                        if (!rw.IsAMNT_DIF_LASTYNull())
                        {
                            // SetRatio removes the sign, so both cells hold non-negative text and
                            // the direction shows only through which cell is filled.
                            businessAnalysisData.AmntDifLasty1 = rw.AMNT_DIF_LASTY > 0 ? SetRatio(rw.AMNT_DIF_LASTY) : string.Empty;
                            businessAnalysisData.AmntDifLasty2 = rw.AMNT_DIF_LASTY < 0 ? SetRatio(rw.AMNT_DIF_LASTY) : string.Empty;
                        }
                        if (!rw.IsAMNT_DIF_LASTY_EOYNull())
                        {
                            businessAnalysisData.AmntDifLastyEoy1 = rw.AMNT_DIF_LASTY_EOY > 0 ? SetRatio(rw.AMNT_DIF_LASTY_EOY) : string.Empty;
                            businessAnalysisData.AmntDifLastyEoy2 = rw.AMNT_DIF_LASTY_EOY < 0 ? SetRatio(rw.AMNT_DIF_LASTY_EOY) : string.Empty;
                        }
                    }
                    else
                    {
                        businessAnalysisData.IsCandb = 2;
                        if (!rw.IsAMNT_DIF_LASTYNull())
                        {
                            businessAnalysisData.AmntDifLasty1 = rw.AMNT_DIF_LASTY > 0 ? SetRatio(rw.AMNT_DIF_LASTY) : string.Empty;
                            businessAnalysisData.AmntDifLasty2 = rw.AMNT_DIF_LASTY < 0 ? SetRatio(rw.AMNT_DIF_LASTY) : string.Empty;
                        }
                        if (!rw.IsAMNT_DIF_LASTY_EOYNull())
                        {
                            businessAnalysisData.AmntDifLastyEoy1 = rw.AMNT_DIF_LASTY_EOY > 0 ? SetRatio(rw.AMNT_DIF_LASTY_EOY) : string.Empty;
                            businessAnalysisData.AmntDifLastyEoy2 = rw.AMNT_DIF_LASTY_EOY < 0 ? SetRatio(rw.AMNT_DIF_LASTY_EOY) : string.Empty;
                        }
                    }

                    // Rows 1 to 3 and row 10 get 0 and every other row gets 1, so row 4 gives 1
                    // and row 10 gives 0.
                    businessAnalysisData.IsRightColor = cntRows < 4 || cntRows == 10 ? 0 : 1;

                    // For each enabled BAST column, rows 5 and 12 always get the dash character in
                    // place of a value; the other rows get the value with one decimal, or empty
                    // text when it is null.
                    if (isDispBast1)
                    {
                        if (cntRows == 5 || cntRows == 12)
                        {
                            businessAnalysisData.BastSurPlusAverage = "―";
                        }
                        else
                        {
                            businessAnalysisData.BastSurPlusAverage = rw.IsBAST_SURPLUSAVERAGENull() ? string.Empty : rw.BAST_SURPLUSAVERAGE.ToString("#,##0.0");
                        }

                    }
                    if (isDispBast2)
                    {
                        if (cntRows == 5 || cntRows == 12)
                        {
                            businessAnalysisData.BastSurPlusMedium = "―";
                        }
                        else
                        {
                            businessAnalysisData.BastSurPlusMedium = rw.IsBAST_SURPLUSMEDIUMNull() ? string.Empty : rw.BAST_SURPLUSMEDIUM.ToString("#,##0.0");
                        }

                    }
                    if (isDispBast3)
                    {
                        if (cntRows == 5 || cntRows == 12)
                        {
                            businessAnalysisData.BastExcellent = "―";
                        }
                        else
                        {
                            businessAnalysisData.BastExcellent = rw.IsBAST_EXCELLENTNull() ? string.Empty : rw.BAST_EXCELLENT.ToString("#,##0.0");
                        }
                    }

                    _businessAnalysisDataList.Add(businessAnalysisData);
                    cntRows++;
                }
            }
        }

        #endregion

        #region 金額設定(絶対値⇒小数点第一位)

        /// <summary>
        /// 絶対値変換
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        private decimal SetAbsoluteValue(decimal amount)
        {
            //マイナスの場合はプラス変換
            if (amount < 0)
            {
                // Negative input is negated, so -1200 becomes 1200; zero and positive values are
                // returned unchanged, so the result is never negative.
                return amount * -1;
            }
            return amount;
        }

        /// <summary>
        /// 構成比変換
        /// </summary>
        /// <param name="ratio"></param>
        /// <returns></returns>
        private string SetRatio(decimal ratio)
        {
            //マイナスの場合はプラス変換
            if (ratio < 0)
            {
                // The sign is tested on the unrounded input and removed after SSMath.Round; the
                // result is text with one decimal and thousands separators, so a value that rounds
                // to -12.3 is written as 12.3.
                return (SSMath.Round(ratio, -2) * -1).ToString("#,##0.0");
            }

            return SSMath.Round(ratio, -2).ToString("#,##0.0");
        }

        #endregion

        #region チェック処理

        /// <summary>
        /// 配列チェック
        /// </summary>
        /// <param name="checkValue"></param>
        /// <param name="checkArray"></param>
        /// <returns></returns>
        private bool CheckArray(int checkValue, int[] checkArray)
        {
            // Linear membership test that returns true at the first equal element; an empty array
            // or no match returns false, which is why the -1 placeholder arrays never match.
            foreach (var value in checkArray)
            {
                if (checkValue == value)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region デストラクタ
        protected virtual void Dispose(bool disposing)
        {
            // Only the first call does any work; later calls only set the flag again.
            if (!_disposed)
            {
                if (disposing)
                {
                    // Disposes the month table taken from the master cache in the constructor;
                    // this is skipped on the finalizer path, where disposing is false.
                    _monthTable.Dispose();
                }
            }
            _disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization because the explicit call has already run the cleanup.
            GC.SuppressFinalize(this);
        }
        ~HotBusinessReportDataControl()
        {
            // Finalizer path: passes false, so the month table is not touched and only the flag is
            // set.
            Dispose(false);
        }
        #endregion
    }
}
