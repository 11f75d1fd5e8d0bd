/*
 * Builds a fixed-width, Shift JIS balance export file for one processing month, compresses it and
 * deletes the plain file; it can also ask a web service to delete stored balance records.
 * MasBalanceDataControlExecute drives the export: it stores the month, loads one dataset from the
 * web service, derives two account lists from that dataset, writes every record type through
 * MakeKmSetDta and then creates the archives. Each SetDta method returns one record as a list of
 * padded string fields, and SetStringListToDat joins the fields with no separators, one record per
 * line. The month, the dataset and both account lists are instance state read by every record
 * builder, so they must be set in the order Execute uses before any record is built. File names
 * switch between an A and a B variant depending on the configured accounting system type.
 */
namespace SELROTEC.ACSystem.Fxn.Client {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using SELROTEC.ACLibrary.Text;
    using SELROTEC.ACLibrary.Util;
    using SELROTEC.ACSystem.ACCommon.LegacyUtil;
    using SELROTEC.ACSystem.Fxn.Client.MasBalanceDataControlWebService;
    using SELROTEC.ACSystem.Fxn.Util;

    /// <summary>
    /// 残高データ制御クラス。
    /// </summary>
    public class MasBalanceDataControl
    {
        #region private定数

        /// <summary>
        /// Written into the three-byte department field of records 41, 61 and 81 when the record is
        /// company-level and not per department.
        /// </summary>
        private const string CPNY = "ZEN";

        /// <summary>
        /// Numeric format for the ratio and unit values, which the code divides by ten before
        /// output; it gives exactly one digit after the decimal point.
        /// </summary>
        private const string FORMATCONTRAST = "0.0";

        private const string EXCEPTION_OUTPUT_CD_MI = "57";

        #endregion

        #region privateメンバ変数

        /// <summary>
        /// Passed unchanged to the delete call in DeleteMasBalanceDataRecordFromDB; the export path
        /// does not read it.
        /// </summary>
        private Nullable<int> _seqMenu;
        /// <summary>
        /// Owner window for the database error message box shown when the delete call returns an
        /// error.
        /// </summary>
        private IWin32Window _owner;
        /// <summary>
        /// Processing month as YYYYMM, set at the start of MasBalanceDataControlExecute. It is used
        /// to fetch the dataset and to decide which month's department ratio and unit values are
        /// recalculated instead of taken from stored rows.
        /// </summary>
        private int _ymProc;
        /// <summary>
        /// Single dataset returned by the web service for _ymProc. Every record builder reads it,
        /// and several read row 0 of particular tables, so those tables must contain at least one
        /// row.
        /// </summary>
        private MasBalanceDataControlDataSet _dataSet;
        /// <summary>
        /// Distinct source account codes from F_R_ACCT2MI, in the order they first appear in the
        /// table; records 51 and 71 iterate over this list.
        /// </summary>
        private List<string> _marginalIncomeDesignAcctList;
        /// <summary>
        /// Both account columns of each F_M_INVENTORYACCT row. Record 41 checks membership here to
        /// decide whether to output balances instead of period amounts.
        /// </summary>
        private List<string> _inventoryAcctList;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public MasBalanceDataControl(Nullable<int> seqMenu, IWin32Window owner)
        {
            // The constructor only stores its arguments; no service call or data load happens
            // until one of the public methods runs.
            this._seqMenu = seqMenu;
            this._owner = owner;
        }

        #endregion

        /// <summary>
        /// 残高データレコードの削除
        /// </summary>
        /// <param name="cntTrans">変換回数</param>
        public void DeleteMasBalanceDataRecordFromDB(int cntTrans)
        {
            // Holds the error object returned by the service; null means the delete reported no
            // error.
            DBError error = null;
            //
            // 残高データレコードの削除
            //
            using (MasBalanceDataControlWebServiceExtension ws = new MasBalanceDataControlWebServiceExtension())
            {
                // The deletion is scoped by the conversion count passed in and by the menu
                // sequence given at construction.
                error = ws.DeleteMasBalanceDataRecord(cntTrans, this._seqMenu);

                // An error is shown to the user in a message box owned by _owner and is not
                // thrown, so the method returns normally in both cases.
                if (error != null)
                {
                    CommonUtility.ShowDBErrorMsg(this._owner, error.ErrorCode, error.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// KMSETDT*.DAT制御
        /// </summary>
        /// <param name="executeData"></param>
        public void MasBalanceDataControlExecute(MasBalanceDataControlExecuteData executeData)
        {
            // The month must be stored first, because the data fetch below and the department
            // value lookups during record building both read _ymProc.
            this._ymProc = executeData.YMProc;

            // データ取得
            this.GetMasBalanceDataControlData();

            // 社内用-MASBalance連携対応 粗利益計算用勘定科目リスト作成
            this._marginalIncomeDesignAcctList = this.MakeMarginalIncomeDesignAcctList();

            // 期首在庫／期末在庫勘定科目リスト作成
            this._inventoryAcctList = this.MakeInventoryAcctList();

            // KMSETDT*.DAT作成
            string kmSetDtaFileName = GetKmSetDatName();
            // The plain data file is written into the caller's temporary folder, and the archives
            // are created next to it under the matching A or B names.
            string kmSetDtaFilePath = Path.Combine(executeData.TmpDirectoryPath, kmSetDtaFileName);
            // Both account lists must already be built at this point, since record 41 reads
            // _inventoryAcctList and records 51 and 71 iterate _marginalIncomeDesignAcctList.
            this.MakeKmSetDta(kmSetDtaFilePath);

            // Only an IOException from compression is retried. It is retried once, after a pause.
            // A second failure, or any other exception type, propagates to the caller. Because the
            // data file is deleted only after both archive steps succeed, a failure here leaves it
            // on disk.
            try
            {
                // KMSETDT*.LZH,.zip 作成
                this.MakeKmCompressFile(kmSetDtaFilePath, executeData.TmpDirectoryPath);
            }
            catch (IOException)
            {
                // Blocks the calling thread for 10000 milliseconds before the single retry. The
                // retry reruns every step of MakeKmCompressFile, so an LZH archive made on the
                // first attempt is created again.
                Thread.Sleep(10000);

                // リトライ1回
                this.MakeKmCompressFile(kmSetDtaFilePath, executeData.TmpDirectoryPath);
            }
        }

        #region privateメソッド

        /// <summary>
        /// KMSETDTA.LZH、KMSETDTA.zip作成とKMSETDT.DAT削除
        /// </summary>
        /// <param name="kmSetDtaFilePath">KMSETDT.DATのパス</param>
        /// <param name="tmpDirectoryPath">KMSETDT.DATのフォルダパス</param>
        private void MakeKmCompressFile(string kmSetDtaFilePath, string tmpDirectoryPath)
        {
            // The LZH archive is optional and controlled by a configuration flag, while the zip
            // archive is attempted on every call. The plain data file is deleted last, so it stays
            // on disk whenever either compression step throws.
            if (ClientApplicationInfo.IsMakeMASLZH)
            {
                // KMSETDTA.LZH作成
                SSLHA32.Compress(Path.Combine(tmpDirectoryPath, GetKmSetLzhName()), kmSetDtaFilePath);
            }
            // KMSETDTA.zip作成
            CommonUtility.ZipCompress(kmSetDtaFilePath, Path.Combine(tmpDirectoryPath, GetKmSetZipName()));
            // KMSETDTA.DAT削除
            DeleteFile(kmSetDtaFilePath);
        }

        /// <summary>
        /// KMSETDT*2.tzipの取得
        /// </summary>
        /// <returns>zipファイル名</returns>
        private string GetKmSetZipName()
        {
            // Senior and SeniorLight get the B archive name, and every other system type gets the
            // A name. The LZH and DAT name methods below use the same condition, so the three
            // files always share the same letter.
            if (ClientApplicationInfo.AcctSystemType == AcctSystemType.Senior || ClientApplicationInfo.AcctSystemType == AcctSystemType.SeniorLight)
            {
                return "KMSETDTB2.tzip";
            }
            else
            {
                return "KMSETDTA2.tzip";
            }
        }

        /// <summary>
        /// KMSETDT*.LZHの取得
        /// </summary>
        /// <returns>LZHファイル名</returns>
        private string GetKmSetLzhName()
        {
            // Same A/B split as the zip and DAT names, so the LZH archive matches the data file it
            // compresses.
            if (ClientApplicationInfo.AcctSystemType == AcctSystemType.Senior || ClientApplicationInfo.AcctSystemType == AcctSystemType.SeniorLight)
            {
                return "KMSETDTB.LZH";
            }
            else
            {
                return "KMSETDTA.LZH";
            }
        }

        /// <summary>
        /// KMSETDT*.DATの取得
        /// </summary>
        /// <returns>取得したファイル名</returns>
        private string GetKmSetDatName()
        {
            // The name chosen here is the file that MakeKmSetDta writes and that
            // MakeKmCompressFile compresses and deletes.
            if (ClientApplicationInfo.AcctSystemType == AcctSystemType.Senior || ClientApplicationInfo.AcctSystemType == AcctSystemType.SeniorLight)
            {
                return "KMSETDTB.DAT";
            }
            else
            {
                return "KMSETDTA.DAT";
            }
        }

        /// <summary>
        /// ファイル削除
        /// </summary>
        /// <param name="filePath">削除するファイルのパス</param>
        private void DeleteFile(string filePath)
        {
            // 読み取り専用属性を解除して削除する
            FileInfo fileInfo = new FileInfo(filePath);
            // A missing file is ignored instead of being treated as an error, so calling this
            // twice on the same path is harmless.
            if (fileInfo.Exists)
            {
                // Clears only the read-only bit and keeps the other attributes, because
                // FileInfo.Delete fails on a read-only file.
                fileInfo.Attributes = ~FileAttributes.ReadOnly & fileInfo.Attributes;
                fileInfo.Delete();
            }
        }

        /// <summary>
        /// データ取得
        /// </summary>
        private void GetMasBalanceDataControlData()
        {
            using (MasBalanceDataControlWebServiceExtension ws = new MasBalanceDataControlWebServiceExtension())
            {
                // The service object is disposed right after the call, while the returned dataset
                // stays in _dataSet for all later record builders.
                this._dataSet = ws.GetMasBalanceDataControl(this._ymProc);
            }
        }

        /// <summary>
        /// KMSETDT.DAT作成
        /// </summary>
        /// <param name="filePath">出力先のパス</param>
        private void MakeKmSetDta(string filePath)
        {
            // Each inner list is one output line and each string in it is one field. Field widths
            // come from the padding helpers, so no separator is needed between fields.
            List<List<string>> kmSetDtaData = new List<List<string>>();

            // レコードの作成
            kmSetDtaData.Add(this.SetDtaHead());
            // Records are emitted in a fixed order: 11, 12 and 13; then department records 31, 32
            // and 33; then account records 41; then the older 51, 52 and 61 block when it is
            // configured; and finally 71, 72 and 81.
            kmSetDtaData.Add(this.SetDtaEmployeeCpny());
            kmSetDtaData.Add(this.SetDtaMonthProc());

            // Department records are grouped by record type, not by department. All 31 lines come
            // first, then all 32 lines, then all 33 lines, each in F_M_DEP row order.
            if (ClientApplicationInfo.IsEnableDepartmentManagement)
            {
                // 部門差分設定の場合は部門管理をする実装を入れる。

                string nmAnalysis = this._dataSet.F_M_ANALYSIS.Count == 0 ? string.Empty : this._dataSet.F_M_ANALYSIS[0].NM_ANALYSIS;

                // Every 31 record receives the same unit name. It comes from the first
                // F_M_ANALYSIS row, or is an empty field padded to sixteen spaces when that table
                // has no rows.
                foreach (MasBalanceDataControlDataSet.F_M_DEPRow row in this._dataSet.F_M_DEP)
                {
                    kmSetDtaData.Add(this.SetDtaDepInfo(row, nmAnalysis));
                }

                foreach (MasBalanceDataControlDataSet.F_M_DEPRow row in this._dataSet.F_M_DEP)
                {
                    // Record 32 is given only the department code and looks up that department's
                    // monthly ratios itself.
                    kmSetDtaData.Add(this.SetDtaBvEmployeeDep(row.CD_DEP));
                }

                // 部門実績単位に取得されているか確認する
                if (this._dataSet.F_M_ANALYSIS.Count > 0)
                {
                    // Record 33 lines are written only when F_M_ANALYSIS has a row. With an empty
                    // table no per-department unit history is exported, although record 31 still
                    // carries a unit value.
                    foreach (MasBalanceDataControlDataSet.F_M_DEPRow row in this._dataSet.F_M_DEP)
                    {
                        kmSetDtaData.Add(this.SetDtaBvUnitDep(row.CD_DEP));
                    }
                }
            }

            // 計算用拡張科目と諸比較用損益抽出勘定を合算したリストを作る
            List<string> cdAcctList = MakeCdSummaryAcctList(false, string.Empty);

            // 他データ加工、出力、書込み
            foreach (string cdSummaryAcct in cdAcctList)
            {
                // Company-level 41 records come first, one for each account that has a non-zero
                // amount in any IS_DEP = 0 row, in account code order.
                kmSetDtaData.Add(this.SetDtaSummaryAcct(cdSummaryAcct, false, string.Empty));
            }

            if (ClientApplicationInfo.IsEnableDepartmentManagement)
            {
                // 部門差分設定の場合は部門管理をする実装を入れる。

                List<string> cdAcctListDividedByDep = null;

                // Per-department 41 records follow all company-level ones. They are grouped by
                // department in F_M_DEP order and by account code within each department; a
                // department with only zero amounts contributes no lines.
                foreach (MasBalanceDataControlDataSet.F_M_DEPRow row in this._dataSet.F_M_DEP)
                {
                    // The list is rebuilt for each department, so an account appears under a
                    // department only when that department's own rows carry a non-zero amount.
                    cdAcctListDividedByDep = this.MakeCdSummaryAcctList(true, row.CD_DEP);

                    foreach (string cdSummaryAcctDep in cdAcctListDividedByDep)
                    {
                        kmSetDtaData.Add(this.SetDtaSummaryAcct(cdSummaryAcctDep, true, row.CD_DEP));
                    }
                }
            }

            // Sorting by CD_DEP, IS_DEP and ORD_ECH_DISP fixes the output order of records 61 and
            // 81. When department management is off, both loops below stop at the first IS_DEP = 1
            // row, so they rely on every company-level row sorting ahead of every department row.
            MasBalanceDataControlDataSet.F_S_MIRow[] marginalIncomeRows = (MasBalanceDataControlDataSet.F_S_MIRow[])this._dataSet.F_S_MI.Select(string.Empty, "CD_DEP, IS_DEP,ORD_ECH_DISP");

            // When this flag is set, the older 51, 52 and 61 layout is written in addition to the
            // newer 71, 72 and 81 block that follows, not instead of it.
            if (ClientApplicationInfo.IsMakeMasOldLayoutBefore201304)
            {
                // 社内用-MASBalance連携対応(ファイル改版)前のフォーマットを出力する
                foreach (string cdAcct in this._marginalIncomeDesignAcctList)
                {
                    // 行名定義コードが69に紐付く勘定科目は出力しない
                    if (!this.CheckSetDtaAcctFor69(cdAcct))
                    {
                        // Accounts whose resolved profit line code is 69 are left out of record
                        // 51; record 71 below applies no such filter.
                        kmSetDtaData.Add(this.SetDtaAcct(cdAcct));
                    }
                }

                // 行名定義マスタより行名定義情報を出力する
                foreach (MasBalanceDataControlDataSet.F_M_MI_DESIGNRow row in this._dataSet.F_M_MI_DESIGN)
                {
                    // The same 69 exclusion applies to record 52. The comparison uses CD_MI, while
                    // the line itself carries CD_MASMI.
                    if (row.CD_MI != "69")
                    {
                        // Record 52 is 28 bytes: the two-byte identifier, a two-byte line code and
                        // the line name padded to 24 bytes.
                        List<string> datLine = new List<string>();
                        datLine.Add(PadRightShiftJisDisplay("52", 2));
                        datLine.Add(PadRightShiftJisDisplay(row.CD_MASMI, 2));
                        datLine.Add(PadRightShiftJisDisplay(row.NM_MI, 24));
                        kmSetDtaData.Add(datLine);
                    }
                }

                // 部門を使用していない場合は、部門分の利益は出力しない
                foreach (MasBalanceDataControlDataSet.F_S_MIRow row in marginalIncomeRows)
                {
                    // This uses break, not continue: once a department row is reached, the rest of
                    // the sorted array is skipped.
                    if (!ClientApplicationInfo.IsEnableDepartmentManagement && row.IS_DEP == 1)
                    {
                        break;
                    }

                    // Rows with CD_MI 69 are dropped from record 61 here, but record 81 below
                    // keeps them.
                    if (row.CD_MI != "69")
                    {
                        kmSetDtaData.Add(this.SetDtaSummaryMarginalIncome(row));
                    }
                }
            }

            // 社内用-MASBalance連携対応(ファイル改版)
            // 改修後新規項目：利益行分類出力場所・行名追加
            foreach (string cdAcct in this._marginalIncomeDesignAcctList)
            {
                // Record 71 is written for every account in the list, in the same order as record
                // 51, with no CD_MI 69 check.
                kmSetDtaData.Add(this.SetDtaAcct201304(cdAcct));
            }
            // 社内用-MASBalance連携対応(ファイル改版)
            // 改修後新規項目：利益行分類行名
            foreach (MasBalanceDataControlDataSet.F_M_MI_DESIGNRow row in this._dataSet.F_M_MI_DESIGN)
            {
                List<string> datLine = new List<string>();
                // Record 72 has the same 28-byte layout as record 52 but includes every design
                // row, with no CD_MI filter.
                datLine.Add(PadRightShiftJisDisplay("72", 2));
                datLine.Add(PadRightShiftJisDisplay(row.CD_MASMI, 2));
                datLine.Add(PadRightShiftJisDisplay(row.NM_MI, 24));
                kmSetDtaData.Add(datLine);
            }

            // 社内用-MASBalance連携対応(ファイル改版)
            // 利益データを出力する
            foreach (MasBalanceDataControlDataSet.F_S_MIRow row in marginalIncomeRows)
            {
                // Same stop rule as the 61 loop. Without department management, only the
                // company-level rows before the first IS_DEP = 1 row are written.
                if (!ClientApplicationInfo.IsEnableDepartmentManagement && row.IS_DEP == 1)
                {
                    break;
                }
                // Record 81 carries the same fields as record 61, including the CD_MI 69 rows that
                // the 61 loop omits.
                kmSetDtaData.Add(this.SetDtaSummaryMarginalIncome201304(row));
            }

            // ファイル出力
            this.SetStringListToDat(kmSetDtaData, filePath);
        }

        /// <summary>
        /// レコードデータの作成（識別子 11）
        /// </summary>
        /// <returns>リストオブジェクト</returns>
        private List<string> SetDtaHead()
        {
            // バージョン取得
            string verMajor = SSStringUtils.SubString(ClientApplicationInfo.DisplayVersion, 0, 4);
            // DisplayVersion is split into its first four characters and the next three, which are
            // joined with a dot below. For a seven-character version such as ABCDEFG the result is
            // ABCD.EFG, eight characters, which fills the version field exactly.
            string verMinor = SSStringUtils.SubString(ClientApplicationInfo.DisplayVersion, 4, 3);
            string systemName = this.GetSystemName();

            // Record 11 is the header. When no field exceeds its width it is 53 bytes: 2 + 5 + 3 +
            // 10 + 10 + 2 + 8 + 8 + 2 + 1 + 2. It reads row 0 of F_M_AO, F_M_CPNY, F_UF_MONTH_YM,
            // F_C_MI and H_M_MASTERHEAD, so each of those tables needs a row. The variable-cost
            // flag is a single unpadded character: 1 when IS_USEVARCOSTRATIO is 0, and 2
            // otherwise.
            List<string> datLine = new List<string>
                {
                    PadRightShiftJisDisplay("11", 2),
                    PadRightShiftJisDisplay(string.Format("{0:00000}", this._dataSet.F_M_AO[0].CD_AO), 5),
                    PadRightShiftJisDisplay(string.Format("{0:000}", this._dataSet.F_M_CPNY[0].CD_CPNY), 3),
                    PadRightShiftJisDisplay(this.FormatYearMonthDaySplitSlash((int)this._dataSet.F_UF_MONTH_YM[0].YMD_BOY), 10),
                    PadRightShiftJisDisplay(this.FormatYearMonthDaySplitSlash((int)this._dataSet.F_UF_MONTH_YM[0].YMD_EMONTH), 10),
                    PadRightShiftJisDisplay(string.Format("{0:00}", this._dataSet.F_UF_MONTH_YM[0].CNT_MONTH), 2),
                    PadRightShiftJisDisplay(systemName, 8),
                    PadRightShiftJisDisplay(string.Format("{0}.{1}", verMajor, verMinor), 8),
                    PadRightShiftJisDisplay(GetSystemKbn(), 2),
                    this._dataSet.F_C_MI[0].IS_USEVARCOSTRATIO == 0 ? "1" : "2",
                    PadRightShiftJisDisplay(this._dataSet.H_M_MASTERHEAD[0].CD_ORG, 2)
                };
            return datLine;
        }

        /// <summary>
        /// システム名取得
        /// </summary>
        /// <returns>システム名</returns>
        private string GetSystemName()
        {
            string ret = string.Empty;
            // The checks run in order, so when IsFxAg or IsFxAgKz is set, IseMeisterMenu is not
            // consulted. Each returned name is shorter than the eight-byte header field and is
            // padded there.
            if (ClientApplicationInfo.IsFxAg || ClientApplicationInfo.IsFxAgKz)
            {
                ret = "W/AGR";
            }
            else if (ClientApplicationInfo.IseMeisterMenu)
            {
                ret = "W/MIS";
            }
            else
            {
                ret = "W/FX2";
            }
            return ret;
        }

        /// <summary>
        /// システム区分取得
        /// </summary>
        /// <returns>システム区分</returns>
        private string GetSystemKbn()
        {
            // Unlike the file names, Senior and SeniorLight get different codes here (20 and 28).
            // eMeisterAdvanced gets 27, and any other type gets 00.
            if (ClientApplicationInfo.AcctSystemType == AcctSystemType.Senior)
            {
                return "20";
            }
            else if (ClientApplicationInfo.AcctSystemType == AcctSystemType.eMeisterAdvanced)
            {
                // eMeister(Advanced)
                return "27";
            }
            else if (ClientApplicationInfo.AcctSystemType == AcctSystemType.SeniorLight)
            {
                // 新シニアライト
                return "28";
            }
            else
            {
                return "00";
            }
        }

        /// <summary>
        /// レコードデータの作成（識別子 12）
        /// </summary>
        /// <returns>リストオブジェクト</returns>
        private List<string> SetDtaEmployeeCpny()
        {
            // Record 12 holds twelve values from rows 0 to 11 of F_B_ANALYSIS12. Each value is
            // divided by ten, shown with one decimal and right-aligned in seven bytes, giving 2 +
            // 12 × 7 = 86 bytes. The table needs at least twelve rows, and their order sets the
            // column order.
            List<string> datLine = new List<string>
                {
                    PadLeftShiftJisDisplay("12", 2),
                    PadLeftShiftJisDisplay((this._dataSet.F_B_ANALYSIS12[0].BV_ANALYSIS / 10).ToString(FORMATCONTRAST), 7),
                    PadLeftShiftJisDisplay((this._dataSet.F_B_ANALYSIS12[1].BV_ANALYSIS / 10).ToString(FORMATCONTRAST), 7),
                    PadLeftShiftJisDisplay((this._dataSet.F_B_ANALYSIS12[2].BV_ANALYSIS / 10).ToString(FORMATCONTRAST), 7),
                    PadLeftShiftJisDisplay((this._dataSet.F_B_ANALYSIS12[3].BV_ANALYSIS / 10).ToString(FORMATCONTRAST), 7),
                    PadLeftShiftJisDisplay((this._dataSet.F_B_ANALYSIS12[4].BV_ANALYSIS / 10).ToString(FORMATCONTRAST), 7),
                    PadLeftShiftJisDisplay((this._dataSet.F_B_ANALYSIS12[5].BV_ANALYSIS / 10).ToString(FORMATCONTRAST), 7),
                    PadLeftShiftJisDisplay((this._dataSet.F_B_ANALYSIS12[6].BV_ANALYSIS / 10).ToString(FORMATCONTRAST), 7),
                    PadLeftShiftJisDisplay((this._dataSet.F_B_ANALYSIS12[7].BV_ANALYSIS / 10).ToString(FORMATCONTRAST), 7),
                    PadLeftShiftJisDisplay((this._dataSet.F_B_ANALYSIS12[8].BV_ANALYSIS / 10).ToString(FORMATCONTRAST), 7),
                    PadLeftShiftJisDisplay((this._dataSet.F_B_ANALYSIS12[9].BV_ANALYSIS / 10).ToString(FORMATCONTRAST), 7),
                    PadLeftShiftJisDisplay((this._dataSet.F_B_ANALYSIS12[10].BV_ANALYSIS / 10).ToString(FORMATCONTRAST), 7),
                    PadLeftShiftJisDisplay((this._dataSet.F_B_ANALYSIS12[11].BV_ANALYSIS / 10).ToString(FORMATCONTRAST), 7)
                };
            return datLine;
        }

        /// <summary>
        /// レコードデータの作成（識別子 13）
        /// </summary>
        /// <returns>リストオブジェクト</returns>
        private List<string> SetDtaMonthProc()
        {
            List<string> datLine = new List<string>();
            // Record 13 is a single line that grows with the month table: two bytes plus fourteen
            // bytes per F_M_MONTH row, so twelve months give 170 bytes.
            datLine.Add(PadRightShiftJisDisplay("13", 2));
            foreach (MasBalanceDataControlDataSet.F_M_MONTHRow row in this._dataSet.F_M_MONTH)
            {
                // YM_PROC is a year-month. Multiplying it by 100 and adding 1 gives a
                // year-month-day for the first of that month (YYYYMM becomes YYYYMM01), which is
                // then formatted with slashes.
                datLine.Add(PadRightShiftJisDisplay(this.FormatYearMonthDaySplitSlash((int)row.YM_PROC * 100 + 1), 10));
                // The day and the month count use the 00 format directly instead of a padding
                // helper, so a value of 5 is written as 05.
                datLine.Add(string.Format("{0:00}", row.DAY_EMONTH));
                datLine.Add(string.Format("{0:00}", row.CNT_MONTH));
            }
            return datLine;
        }

        /// <summary>
        /// 部門情報の作成（識別子 31）
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="nmUnitDep">実績値単位</param>
        /// <returns>リストオブジェクト</returns>
        private List<string> SetDtaDepInfo(MasBalanceDataControlDataSet.F_M_DEPRow row, string nmUnitDep)
        {
            // Record 31 describes one department and is 96 bytes when every field fits its width.
            List<string> datLine = new List<string>();

            // 部門別人件比
            decimal bvEmployeeDep;
            // A department history row in H_M_DEPHEADHSTR takes precedence for both the ratio and
            // the unit. Only departments without such a row fall back to the monthly analysis
            // tables through GetKmSetDta3XEmployeeDep and GetKmSetDta3XUnitDep.
            if (this.IsExistDepHeadHstr(this._dataSet.H_M_DEPHEADHSTR, row.CD_DEP))
            {
                // Both sources are divided by ten before formatting with one decimal, which
                // matches the handling in records 12, 32 and 33.
                bvEmployeeDep = this._dataSet.H_M_DEPHEADHSTR.FindByCD_DEP(row.CD_DEP).BV_EMPLOYEEDEP / 10;
            }
            else
            {
                bvEmployeeDep = this.GetKmSetDta3XEmployeeDep(this._dataSet, row.CD_DEP, this._ymProc) / 10;
            }

            // 部門単位
            decimal bvUnitDep;
            // Repeats the history lookup for the unit value; nothing between the two checks
            // modifies the table, so both branches pick the same source.
            if (this.IsExistDepHeadHstr(this._dataSet.H_M_DEPHEADHSTR, row.CD_DEP))
            {
                bvUnitDep = this._dataSet.H_M_DEPHEADHSTR.FindByCD_DEP(row.CD_DEP).BV_UNITDEP / 10;
            }
            else
            {
                bvUnitDep = this.GetKmSetDta3XUnitDep(this._dataSet, row.CD_DEP, this._ymProc) / 10;
            }

            // マージ部門コード
            string cdDepChmn = string.IsNullOrEmpty(row.CD_DEPCHMN) ?
                string.Empty :
                SSStringUtils.SubString(row.CD_DEPCHMN, row.CD_DEPCHMN.Length - 4, 4);
            // マージ部門名
            string nmDepChmn = string.IsNullOrEmpty(row.NM_DEPCHMN) ?
                string.Empty :
                SSStringUtils.SubString(row.NM_DEPCHMN, 0, 16);

            datLine.Add(PadRightShiftJisDisplay("31", 2));
            datLine.Add(PadRightShiftJisDisplay(row.CD_DEP, 3));
            datLine.Add(PadRightShiftJisDisplay(row.CD_DEPGR, 1));
            // The name is padded with full-width spaces, plus one half-width space when the
            // shortfall is odd, to reach 24 bytes. This differs from the half-width padding used
            // for every other field.
            datLine.Add(this.AddZenkakuSpaceRight(row.NM_DEP, 24));
            // The merge department code keeps only the last four characters taken by the substring
            // above; the merge name keeps its first sixteen.
            datLine.Add(PadRightShiftJisDisplay(cdDepChmn, 4));
            datLine.Add(PadRightShiftJisDisplay(nmDepChmn, 16));
            datLine.Add(PadLeftShiftJisDisplay(bvEmployeeDep.ToString(FORMATCONTRAST), 7));
            // The current fixed amount is divided by 1000 and written with default number
            // formatting, right-aligned in nine bytes.
            datLine.Add(PadLeftShiftJisDisplay((row.AMNT_NOWFIX / 1000).ToString(), 9));
            // The unit value gets fourteen bytes, while the ratio before it gets seven.
            datLine.Add(PadLeftShiftJisDisplay(bvUnitDep.ToString(FORMATCONTRAST), 14));
            // The unit name is the same for every department; it is passed in from MakeKmSetDta.
            datLine.Add(PadRightShiftJisDisplay(nmUnitDep, 16));
            return datLine;
        }

        /// <summary>
        /// 部門別人件比の作成（識別子 32）
        /// </summary>
        /// <param name="cdDep">部門コード</param>
        /// <returns>リストオブジェクト</returns>
        private List<string> SetDtaBvEmployeeDep(string cdDep)
        {
            List<string> datLine = new List<string>();

            // Record 32 lists the department's employee ratio for every month present in
            // F_B_ANALYSIS_EMP_DEP, oldest first by YM_PROC. A department with no rows yields only
            // the identifier and the code, five bytes.
            datLine.Add(PadRightShiftJisDisplay("32", 2));
            datLine.Add(PadRightShiftJisDisplay(cdDep, 3));
            MasBalanceDataControlDataSet.F_B_ANALYSIS_EMP_DEPRow[] rows =
                (MasBalanceDataControlDataSet.F_B_ANALYSIS_EMP_DEPRow[])this._dataSet.F_B_ANALYSIS_EMP_DEP.Select(string.Format("CD_DEP ='{0}'", cdDep), "YM_PROC");
            if (rows.Length > 0)
            {
                foreach (var row in rows)
                {
                    // For the processing month, the stored value is replaced by
                    // GetKmSetDta3XEmployeeDep. When that month is the current month, this can
                    // fall back to the previous month's figure. Other months print the stored
                    // value. Each value is divided by ten, shown with one decimal and
                    // right-aligned in fourteen bytes.
                    datLine.Add(PadLeftShiftJisDisplay((int)row.YM_PROC == this._ymProc ? (this.GetKmSetDta3XEmployeeDep(this._dataSet, cdDep, this._ymProc) / 10).ToString(FORMATCONTRAST) : (row.BV_ANALYSIS_EMP / 10).ToString(FORMATCONTRAST), 14));
                }
            }

            return datLine;
        }

        /// <summary>
        /// 部門別人件比の取得
        /// </summary>
        /// <param name="ds">masBalance取得結果データセット</param>
        /// <param name="cdDep">部門コード</param>
        /// <param name="ymProc">YYYYMM</param>
        /// <returns>
        /// YM_PROCが指定した日付のBV_ANALYSIS_EMP
        /// 存在しない場合は0
        /// </returns>
        private decimal GetKmSetDta3XEmployeeDep(MasBalanceDataControlDataSet ds, string cdDep, int ymProc)
        {
            // Only the current month uses the fallback chain. Any other month takes the exact row
            // for ymProc, or 0 when that row is missing.
            if (this.IsProcYmCurrent(ds, ymProc))
            {
                return this.GetCurrentMonthAnalysisEmployeeDep(ds, cdDep);
            }

            // Typed key lookup on month and department; it returns null when no row has that pair.
            MasBalanceDataControlDataSet.F_B_ANALYSIS_EMP_DEPRow row = ds.F_B_ANALYSIS_EMP_DEP.FindByYM_PROCCD_DEP(ymProc, cdDep);
            if (row != null)
            {
                return row.BV_ANALYSIS_EMP;
            }

            return 0;
        }

        /// <summary>
        /// 部門整備情報履歴の存在判定
        /// </summary>
        /// <param name="table"></param>
        /// <param name="cdDep"></param>
        /// <returns></returns>
        private bool IsExistDepHeadHstr(MasBalanceDataControlDataSet.H_M_DEPHEADHSTRDataTable table, string cdDep)
        {

            // Uses the table's key lookup on CD_DEP, so there can be at most one history row per
            // department.
            return table.FindByCD_DEP(cdDep) != null;
        }

        /// <summary>
        /// 当月部門別人件比を取得
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="cdDep"></param>
        /// <returns></returns>
        private decimal GetCurrentMonthAnalysisEmployeeDep(MasBalanceDataControlDataSet ds, string cdDep)
        {
            // 当月の集計取得処理で当月のレコードが取得できた場合はそこから取得
            MasBalanceDataControlDataSet.F_B_ANALYSIS_EMP_DEPRow rowCurrent = ds.F_B_ANALYSIS_EMP_DEP.FindByYM_PROCCD_DEP(ds.F_UF_MONTHCUR[0].YM_PROC, cdDep);
            // A zero value is treated the same as a missing row. For example, if the current row
            // holds 0 and the previous month's row holds 152, the method returns 152, which the
            // caller shows as 15.2.
            if (rowCurrent != null && rowCurrent.BV_ANALYSIS_EMP != 0)
            {
                return rowCurrent.BV_ANALYSIS_EMP;
            }

            // 当月の集計取得処理によるレコードが取得できなかった場合、前月取得処理で取得できるレコードから取得
            return this.GetLastMonthAnalysisEmployeeDep(ds, cdDep);
        }

        /// <summary>
        /// 前月部門別人件比を取得
        /// </summary>
        /// <param name="ds">MasBalanceの取得データ</param>
        /// <param name="cdDep">部門コード</param>
        /// <returns>前月部門別人件比(レコードが取得できない場合は0を返却)</returns>
        private decimal GetLastMonthAnalysisEmployeeDep(MasBalanceDataControlDataSet ds, string cdDep)
        {
            // 前月の集計取得処理で前月のレコードが取得できた場合は、KMSETDT.DATに出力
            MasBalanceDataControlDataSet.F_B_ANALYSIS_EMP_DEPRow rowLast = ds.F_B_ANALYSIS_EMP_DEP.FindByYM_PROCCD_DEP(ds.F_UF_MONTH_YM[0].YM_LAST, cdDep);
            // YM_LAST comes from row 0 of F_UF_MONTH_YM. When that month's row is missing or zero,
            // the method returns 0.
            if (rowLast != null && rowLast.BV_ANALYSIS_EMP != 0)
            {
                return rowLast.BV_ANALYSIS_EMP;
            }

            return 0;
        }

        /// <summary>
        /// 部門別実績単位の作成（識別子 33）
        /// </summary>
        /// <param name="cdDep">部門コード</param>
        /// <returns>リストオブジェクト</returns>
        private List<string> SetDtaBvUnitDep(string cdDep)
        {
            List<string> datLine = new List<string>();

            datLine.Add(PadRightShiftJisDisplay("33", 2));
            // Record 33 has the same shape as record 32 (code, then one fourteen-byte value per
            // month in YM_PROC order) but reads F_B_ANALYSIS_UNIT_DEP.
            datLine.Add(PadRightShiftJisDisplay(cdDep, 3));
            MasBalanceDataControlDataSet.F_B_ANALYSIS_UNIT_DEPRow[] rows =
                (MasBalanceDataControlDataSet.F_B_ANALYSIS_UNIT_DEPRow[])this._dataSet.F_B_ANALYSIS_UNIT_DEP.Select(string.Format("CD_DEP ='{0}'", cdDep), "YM_PROC");
            if (rows.Length > 0)
            {
                foreach (var row in rows)
                {
                    // As in record 32, only the processing month is recalculated through
                    // GetKmSetDta3XUnitDep; other months print the stored unit value divided by
                    // ten.
                    datLine.Add(PadLeftShiftJisDisplay((int)row.YM_PROC == this._ymProc ? (this.GetKmSetDta3XUnitDep(this._dataSet, cdDep, this._ymProc) / 10).ToString(FORMATCONTRAST) : (row.BV_ANALYSIS_UNIT / 10).ToString(FORMATCONTRAST), 14));
                }
            }

            return datLine;
        }

        /// <summary>
        /// 部門別実績単位の取得
        /// </summary>
        /// <param name="ds">masBalance取得結果データセット</param>
        /// <param name="cdDep">部門コード</param>
        /// <param name="ymProc">YYYYMM</param>
        /// <returns>
        /// YM_PROCが指定した日付のBV_ANALYSIS_UNIT
        /// 存在しない場合は0
        /// </returns>
        private decimal GetKmSetDta3XUnitDep(MasBalanceDataControlDataSet ds, string cdDep, int ymProc)
        {
            // Mirrors GetKmSetDta3XEmployeeDep. The current month goes through the
            // current-then-previous fallback, and any other month uses the exact row or 0.
            if (this.IsProcYmCurrent(ds, ymProc))
            {
                return this.GetCurrentMonthAnalysisUnitDep(ds, cdDep);
            }

            MasBalanceDataControlDataSet.F_B_ANALYSIS_UNIT_DEPRow row = ds.F_B_ANALYSIS_UNIT_DEP.FindByYM_PROCCD_DEP(ymProc, cdDep);
            if (row != null)
            {
                return row.BV_ANALYSIS_UNIT;
            }

            return 0;
        }

        /// <summary>
        /// 当月部門別実績単位を取得
        /// </summary>
        /// <param name="ds">masBalance取得結果データセット</param>
        /// <param name="cdDep">部門コード</param>
        /// <returns>当月部門別単位の実績</returns>
        private decimal GetCurrentMonthAnalysisUnitDep(MasBalanceDataControlDataSet ds, string cdDep)
        {
            // 当月の集計取得処理で当月のレコードが取得できた場合はそこから取得
            MasBalanceDataControlDataSet.F_B_ANALYSIS_UNIT_DEPRow rowCurrent = ds.F_B_ANALYSIS_UNIT_DEP.FindByYM_PROCCD_DEP(ds.F_UF_MONTHCUR[0].YM_PROC, cdDep);
            // A zero unit value counts as missing, so the previous month's non-zero value is used
            // instead.
            if (rowCurrent != null && rowCurrent.BV_ANALYSIS_UNIT != 0)
            {
                return rowCurrent.BV_ANALYSIS_UNIT;
            }

            // 当月の集計取得処理によるレコードが取得できなかった場合、前月取得処理で取得できるレコードから取得
            return this.GetLastMonthAnalysisUnitDep(ds, cdDep);
        }

        /// <summary>
        /// 前月部門別実績単位を取得
        /// </summary>
        /// <param name="ds">masBalance取得結果データセット</param>
        /// <param name="cdDep">部門コード</param>
        /// <returns>前月部門別単位の実績(取得できない場合は0を返却)</returns>
        private decimal GetLastMonthAnalysisUnitDep(MasBalanceDataControlDataSet ds, string cdDep)
        {

            // 前月の集計取得処理で前月のレコードが取得できた場合は、KMSETDT.DATに出力
            MasBalanceDataControlDataSet.F_B_ANALYSIS_UNIT_DEPRow rowLast = ds.F_B_ANALYSIS_UNIT_DEP.FindByYM_PROCCD_DEP(ds.F_UF_MONTH_YM[0].YM_LAST, cdDep);
            // Returns 0 when the previous month also has no row or has a zero value.
            if (rowLast != null && rowLast.BV_ANALYSIS_UNIT != 0)
            {
                return rowLast.BV_ANALYSIS_UNIT;
            }

            return 0;
        }

        /// <summary>
        /// 他データ加工、勘定データの作成（識別子 41）
        /// </summary>
        /// <param name="cdAcct">勘定科目コード</param>
        /// <param name="isDep">部門抽出フラグ</param>
        /// <param name="cdDep">部門コード</param>
        /// <returns>リストオブジェクト</returns>
        private List<string> SetDtaSummaryAcct(string cdAcct, bool isDep, string cdDep)
        {
            List<string> datLine = new List<string>();
            datLine.Add(PadRightShiftJisDisplay("41", 2));
            // Record 41: identifier, then the department code or CPNY, then the four-byte account
            // code, then one fourteen-byte amount per F_M_MONTH row. Twelve months give 9 + 12 ×
            // 14 = 177 bytes.
            datLine.Add(PadRightShiftJisDisplay(isDep ? cdDep : CPNY, 3));
            datLine.Add(PadRightShiftJisDisplay(cdAcct, 4));


            // 期首在庫・期末在庫の勘定科目の場合は残高を出力する
            bool isInventoryAcct = this._inventoryAcctList.Exists(inventoryAcct => inventoryAcct == cdAcct);
            // Month columns follow the F_M_MONTH index order, and index 0 is treated as the
            // opening month.
            for (int i = 0; i < this._dataSet.F_M_MONTH.Count; i++)
            {
                // Company-level rows are looked up with an empty department code and IS_DEP 0, and
                // department rows with the code and IS_DEP 1, matching the filters in
                // MakeCdSummaryAcctList.
                MasBalanceDataControlDataSet.F_UF_ABMONTHLYLST_ALLMETHRow row = this._dataSet.F_UF_ABMONTHLYLST_ALLMETH.FindByYM_PROCCD_ACCTCD_DEPIS_DEP(this._dataSet.F_M_MONTH[i].YM_PROC, cdAcct, isDep ? cdDep : string.Empty, isDep ? 1 : 0);
                if (row == null)
                {
                    // A month with no row still gets a zero column, so every 41 line has one
                    // amount per month.
                    datLine.Add(PadLeftShiftJisDisplay("0", 14));
                }
                else
                {
                    // Month 0 prints the balance AMNT_CUR. Later months also print the balance for
                    // inventory accounts and for rows with IS_SUMBAL 1; otherwise they print the
                    // period amount AMNT_CUR_OCR. For an ordinary account over three months, the
                    // line holds one balance followed by two period amounts.
                    if (i == 0)
                    {
                        datLine.Add(PadLeftShiftJisDisplay(row.AMNT_CUR.ToString(), 14));
                    }
                    else
                    {
                        // 期首在庫・期末在庫の場合は残高を出力する
                        datLine.Add(PadLeftShiftJisDisplay(isInventoryAcct || 1 == row.IS_SUMBAL ? row.AMNT_CUR.ToString() : row.AMNT_CUR_OCR.ToString(), 14));
                    }
                }
            }

            return datLine;
        }

        /// <summary>
        /// 他データ加工、勘定データの作成（識別子 51）
        /// </summary>
        /// <param name="cdAcct">勘定科目コード</param>
        /// <returns>リストオブジェクト</returns>
        private List<string> SetDtaAcct(string cdAcct)
        {
            // Record 51 is seventeen bytes: identifier, account code, a three-digit fixed-cost
            // rate, two profit line codes and two constant 00 fields.
            List<string> datLine = new List<string>();

            string cdAnalysis1 = "00";
            string cdAnalysis2 = "00";
            // These defaults are output when the account has no row for either fixed-cost flag.
            string fixedCostRatio = "000";

            // The table is keyed on account and fixed-cost flag, so an account has at most one row
            // for each flag value.
            MasBalanceDataControlDataSet.F_R_ACCT2MIRow rowIsFixedCost1 = this._dataSet.F_R_ACCT2MI.FindByCD_ACCT_FROMIS_FIXEDCOST(cdAcct, 1);
            MasBalanceDataControlDataSet.F_R_ACCT2MIRow rowIsFixedCost0 = this._dataSet.F_R_ACCT2MI.FindByCD_ACCT_FROMIS_FIXEDCOST(cdAcct, 0);

            // With a single row, both codes and the rate come from that row. With both rows, the
            // first code comes from the fixed-cost row, the second from the other row, and the
            // rate from the fixed-cost row.
            if (rowIsFixedCost1 != null && rowIsFixedCost0 == null)
            {
                cdAnalysis1 = rowIsFixedCost1.CD_MASMI;
                cdAnalysis2 = cdAnalysis1;
                // The 000 format zero-pads the rate, so 45 becomes 045. This field does not go
                // through the padding helper.
                fixedCostRatio = rowIsFixedCost1.ACCTRATE_FIXCOST.ToString("000");
            }
            else if (rowIsFixedCost1 == null && rowIsFixedCost0 != null)
            {
                cdAnalysis2 = rowIsFixedCost0.CD_MASMI;
                cdAnalysis1 = cdAnalysis2;
                fixedCostRatio = rowIsFixedCost0.ACCTRATE_FIXCOST.ToString("000");
            }
            else if (rowIsFixedCost1 != null && rowIsFixedCost0 != null)
            {
                cdAnalysis1 = rowIsFixedCost1.CD_MASMI;
                cdAnalysis2 = rowIsFixedCost0.CD_MASMI;
                fixedCostRatio = rowIsFixedCost1.ACCTRATE_FIXCOST.ToString("000");
            }

            datLine.Add(PadRightShiftJisDisplay("51", 2));
            datLine.Add(PadRightShiftJisDisplay(cdAcct, 4));
            datLine.Add(fixedCostRatio);
            datLine.Add(PadRightShiftJisDisplay(cdAnalysis1, 2));
            datLine.Add(PadRightShiftJisDisplay(cdAnalysis2, 2));
            datLine.Add(PadRightShiftJisDisplay("00", 2));
            datLine.Add(PadRightShiftJisDisplay("00", 2));

            return datLine;
        }

        /// <summary>
        /// 利益データの作成（識別子 61）
        /// </summary>
        /// <param name="miRow">
        /// 抽出行データ
        /// </param>
        /// <returns>リストオブジェクト</returns>
        private List<string> SetDtaSummaryMarginalIncome(MasBalanceDataControlDataSet.F_S_MIRow miRow)
        {
            // Record 61: identifier; the department code when IS_DEP is 1, otherwise CPNY; the
            // CD_MASMI found through F_M_MI_RESULT; then 37 amounts of fourteen bytes each, for 7
            // + 37 × 14 = 525 bytes. The lookup result is dereferenced directly, so each CD_MI in
            // F_S_MI needs a matching F_M_MI_RESULT row.
            List<string> datLine = new List<string>
            {
                PadRightShiftJisDisplay("61", 2),
                PadRightShiftJisDisplay(miRow.IS_DEP == 1 ? miRow.CD_DEP : CPNY, 3),
                PadRightShiftJisDisplay(this._dataSet.F_M_MI_RESULT.FindByCD_MI(miRow.CD_MI).CD_MASMI, 2),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF1.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF2.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF3.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF4.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF5.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF6.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF7.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF8.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF9.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF10.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF11.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF12.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF13.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF14.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF15.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF16.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF17.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF18.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF19.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF20.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF21.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF22.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF23.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF24.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF25.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF26.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF27.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF28.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF29.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF30.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF31.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF32.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF33.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF34.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF35.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF36.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF37.ToString(), 14)
            };
            return datLine;
        }

        /// <summary>
        /// 他データ加工、勘定データの作成（識別子 71）
        /// </summary>
        /// <param name="cdAcct">勘定科目コード</param>
        /// <returns>リストオブジェクト</returns>
        private List<string> SetDtaAcct201304(string cdAcct)
        {
            // Uses the same code and rate derivation as SetDtaAcct, and only the identifier
            // differs. Any change to how codes are chosen affects records 51 and 71 only if it is
            // made in both methods.
            List<string> datLine = new List<string>();

            string cdMasMiC = "00";
            string cdMasMiPC = "00";
            string acctRateFixCost = "000";

            MasBalanceDataControlDataSet.F_R_ACCT2MIRow rowIsFixedCost1 = this._dataSet.F_R_ACCT2MI.FindByCD_ACCT_FROMIS_FIXEDCOST(cdAcct, 1);
            MasBalanceDataControlDataSet.F_R_ACCT2MIRow rowIsFixedCost0 = this._dataSet.F_R_ACCT2MI.FindByCD_ACCT_FROMIS_FIXEDCOST(cdAcct, 0);

            // Same three cases as record 51. With neither row present, the line falls back to 00,
            // 00 and 000.
            if (rowIsFixedCost1 != null && rowIsFixedCost0 == null)
            {
                cdMasMiC = rowIsFixedCost1.CD_MASMI;
                cdMasMiPC = cdMasMiC;
                acctRateFixCost = rowIsFixedCost1.ACCTRATE_FIXCOST.ToString("000");
            }
            else if (rowIsFixedCost1 == null && rowIsFixedCost0 != null)
            {
                cdMasMiPC = rowIsFixedCost0.CD_MASMI;
                cdMasMiC = cdMasMiPC;
                acctRateFixCost = rowIsFixedCost0.ACCTRATE_FIXCOST.ToString("000");
            }
            else if (rowIsFixedCost1 != null && rowIsFixedCost0 != null)
            {
                cdMasMiC = rowIsFixedCost1.CD_MASMI;
                cdMasMiPC = rowIsFixedCost0.CD_MASMI;
                acctRateFixCost = rowIsFixedCost1.ACCTRATE_FIXCOST.ToString("000");
            }

            datLine.Add(PadRightShiftJisDisplay("71", 2));
            datLine.Add(PadRightShiftJisDisplay(cdAcct, 4));
            datLine.Add(acctRateFixCost);
            datLine.Add(PadRightShiftJisDisplay(cdMasMiC, 2));
            datLine.Add(PadRightShiftJisDisplay(cdMasMiPC, 2));
            datLine.Add(PadRightShiftJisDisplay("00", 2));
            datLine.Add(PadRightShiftJisDisplay("00", 2));

            return datLine;
        }

        /// <summary>
        /// 利益データの作成（識別子 81）
        /// </summary>
        /// <param name="miRow">
        /// 抽出行データ
        /// </param>
        /// <returns>リストオブジェクト</returns>
        private List<string> SetDtaSummaryMarginalIncome201304(MasBalanceDataControlDataSet.F_S_MIRow miRow)
        {
            // Same 525-byte layout and F_M_MI_RESULT lookup requirement as record 61, with
            // identifier 81.
            List<string> datLine = new List<string>
            {
                PadRightShiftJisDisplay("81", 2),
                PadRightShiftJisDisplay(miRow.IS_DEP == 1 ? miRow.CD_DEP : CPNY, 3),
                PadRightShiftJisDisplay(this._dataSet.F_M_MI_RESULT.FindByCD_MI(miRow.CD_MI).CD_MASMI, 2),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF1.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF2.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF3.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF4.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF5.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF6.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF7.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF8.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF9.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF10.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF11.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF12.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF13.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF14.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF15.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF16.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF17.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF18.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF19.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF20.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF21.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF22.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF23.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF24.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF25.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF26.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF27.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF28.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF29.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF30.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF31.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF32.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF33.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF34.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF35.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF36.ToString(), 14),
                PadLeftShiftJisDisplay(miRow.AMNT_DIF37.ToString(), 14)
            };
            return datLine;
        }

        /// <summary>
        /// 勘定科目と利益の関連(F_R_ACCT2MI)から関連元勘定科目コードを重複なく取得する
        /// </summary>
        /// <returns>関連元勘定科目コードのリスト</returns>
        private List<string> MakeMarginalIncomeDesignAcctList()
        {
            // 取得する勘定科目コードリスト
            var acctList = new List<string>();

            // データ行を取得
            foreach (MasBalanceDataControlDataSet.F_R_ACCT2MIRow row in this._dataSet.F_R_ACCT2MI)
            {
                // Contains keeps the first occurrence, so the list order follows the first
                // appearance of each account in F_R_ACCT2MI. The linear check makes the loop
                // quadratic in the row count.
                if (!acctList.Contains(row.CD_ACCT_FROM))
                {
                    acctList.Add(row.CD_ACCT_FROM);
                }
            }

            return acctList;
        }

         /// <summary>
          /// 期首在庫／期末在庫の勘定科目コードリストを作成します。
          /// </summary>
          /// <returns>期首在庫／期末在庫の勘定科目コードリスト</returns>
          private List<string> MakeInventoryAcctList()
          {
              // 取得する勘定科目コードリスト
              var acctList = new List<string>();

              foreach (MasBalanceDataControlDataSet.F_M_INVENTORYACCTRow row in this._dataSet.F_M_INVENTORYACCT)
              {
                  // Both the inventory account and its counterpart are added, and duplicates are
                  // kept. This is harmless because the list is only searched with Exists.
                  acctList.Add(row.CD_INVENTORYACCT);
                  acctList.Add(row.CD_OPPINVENTORYACCT);
              }

              return acctList;
          }

        /// <summary>
        /// 出力用抽出勘定科目リストを作成します。
        /// </summary>
        /// <param name="isDep">部門別抽出かどうか</param>
        /// <param name="cdDep">部門別抽出の場合の部門コード</param>
        /// <returns>出力用抽出勘定科目リスト</returns>
        private List<string> MakeCdSummaryAcctList(bool isDep, string cdDep)
        {
            MasBalanceDataControlDataSet.F_UF_ABMONTHLYLST_ALLMETHRow[] rows;

            // 行データを取得
            // 部門別の場合は IS_DEP = 1 かつ CD_DEP = 部門コード、
            // それ以外は IS_DEP = 0 の行を CD_ACCT 順に Select している
            if (isDep)
            {
                // cdDep is quoted in the DataTable expression, because CD_DEP is a string column.
                rows = (MasBalanceDataControlDataSet.F_UF_ABMONTHLYLST_ALLMETHRow[])this._dataSet.F_UF_ABMONTHLYLST_ALLMETH
                .Select(string.Format("IS_DEP = 1 AND CD_DEP = '{0}'", cdDep), "CD_ACCT");
            }
            else
            {
                // Company-level rows are selected by IS_DEP 0 alone, whatever their CD_DEP holds,
                // and are sorted by account code.
                rows = (MasBalanceDataControlDataSet.F_UF_ABMONTHLYLST_ALLMETHRow[])this._dataSet.F_UF_ABMONTHLYLST_ALLMETH
                .Select("IS_DEP = 0", "CD_ACCT");
            }

            // Both overloads return accounts in CD_ACCT order, because the order of the selected
            // rows is kept.
            return this.MakeCdSummaryAcctList(rows);
        }

        /// <summary>
        /// 出力用抽出勘定科目リストを作成します。
        /// </summary>
        /// <param name="rows">勘定ごとの行データ</param>
        /// <returns>出力用抽出勘定科目リスト</returns>
        private List<string> MakeCdSummaryAcctList(MasBalanceDataControlDataSet.F_UF_ABMONTHLYLST_ALLMETHRow[] rows)
        {
            // 取得する勘定科目コードリスト
            var acctList = new List<string>();

            // An empty array returns an empty list, so no 41 lines are written at that level.
            if (rows.Length > 0)
            {
                // 重複しないように勘定科目を列挙する
                // 金額がすべて0の場合は処理しない
                foreach (var row in rows)
                {
                    // The zero check is made per row, not per account. An account whose first row
                    // is all zero is still added when a later row for it has any non-zero amount,
                    // because it is not in the list yet.
                    if (!acctList.Contains(row.CD_ACCT))
                    {
                        if (row.AMNT_CUR_OCR_DC != 0 || row.AMNT_CUR_OCR_CC != 0 || row.AMNT_CUR != 0)
                        {
                            acctList.Add(row.CD_ACCT);
                        }
                    }
                }
            }

            return acctList;
        }

        /// <summary>
        /// ymProcが当月なら、true
        /// それ以外ならfalse
        /// </summary>
        /// <returns>YM_PROCが当月ならtrue</returns>
        private bool IsProcYmCurrent(MasBalanceDataControlDataSet ds, int ymProc)
        {
            // Compares with row 0 of F_UF_MONTHCUR, so that table must have at least one row.
            return ds.F_UF_MONTHCUR[0].YM_PROC == ymProc;
        }

        /// <summary>
        /// sourceのバイト数がlengthになるように空白を右に追加します
        /// </summary>
        /// <param name="source">
        /// 空白を追加する文字列
        /// </param>
        /// <param name="length">文字列の長さ(バイト数)</param>
        /// <returns>
        /// 元の文字列に空白を追加した文字列
        /// </returns>
        private static string PadRightShiftJisDisplay(string source, int length)
        {
            // The encoding is created on every call. A character that code page 932 cannot encode
            // is counted as the byte length of the replacement string.
            EncoderReplacementFallback enc = new EncoderReplacementFallback("〓");
            DecoderReplacementFallback dec = new DecoderReplacementFallback();
            Encoding shiftJis = Encoding.GetEncoding(932, enc, dec);

            int byteLength = 0;

            // Counting works by text element, not by char, so a surrogate pair or a base character
            // with combining marks is counted as one element.
            TextElementEnumerator charEnum = StringInfo.GetTextElementEnumerator(source);
            string ch;

            while (charEnum.MoveNext())
            {
                ch = charEnum.Current as string;
                if (!string.IsNullOrEmpty(ch))
                {
                    // Elements made of more than one char are counted as two bytes without being
                    // encoded.
                    if (ch.Length > 1)
                    {
                        byteLength += 2;
                    }
                    else
                    {
                        // Single chars use the real code page 932 byte count: one byte for ASCII
                        // and half-width katakana, and two bytes for full-width characters.
                        byteLength += shiftJis.GetByteCount(ch);
                    }
                }
            }

            // For example, "AB" at width 4 gives a shortfall of 2 and becomes "AB" followed by two
            // spaces, while a two-character full-width name at width 4 gets no padding.
            int shortage = length - byteLength;

            if (shortage > 0)
            {
                return source + new string(' ', shortage);
            }

            // A source already at or over the width is returned unchanged. The helper never
            // truncates, so an over-long value widens its record and shifts every field after it.
            return source;
        }

        /// <summary>
        /// sourceのバイト数がlengthになるように空白を左に追加します
        /// </summary>
        /// <param name="source">
        /// 空白を追加する文字列
        /// </param>
        /// <param name="length">文字列の長さ(バイト数)</param>
        /// <returns>
        /// 元の文字列に空白を追加した文字列
        /// </returns>
        public static string PadLeftShiftJisDisplay(string source, int length)
        {
            // Uses the same counting rule as PadRightShiftJisDisplay; only the side of the padding
            // differs. This helper is public, while the right-padding one is private.
            EncoderReplacementFallback enc = new EncoderReplacementFallback("〓");
            DecoderReplacementFallback dec = new DecoderReplacementFallback();
            Encoding shiftJis = Encoding.GetEncoding(932, enc, dec);
            int byteLength = 0;

            TextElementEnumerator charEnum = StringInfo.GetTextElementEnumerator(source);
            string ch;

            while (charEnum.MoveNext())
            {
                ch = charEnum.Current as string;
                if (!string.IsNullOrEmpty(ch))
                {
                    if (ch.Length > 1)
                    {
                        byteLength += 2;
                    }
                    else
                    {
                        byteLength += shiftJis.GetByteCount(ch);
                    }
                }
            }
            int shortage = length - byteLength;

            if (shortage > 0)
            {
                // Left padding right-aligns numbers. For example, "-123" at width 14 becomes ten
                // spaces followed by -123.
                return new string(' ', shortage) + source;
            }

            // As with right padding, a value longer than the width is returned unchanged and not
            // cut.
            return source;
        }

        /// <summary>
        /// sourceのShiftJIS換算文字数がtotalLengthに満たない場合に、sourceの右に全角スペースを追加して返します。
        /// </summary>
        /// <param name="source"></param>
        /// <param name="totalLength"></param>
        /// <returns></returns>
        private string AddZenkakuSpaceRight(string source, int totalLength)
        {
            // The shortfall is counted in bytes, and each full-width space fills two of them. For
            // a 19-byte name and a total of 24, the shortfall of 5 becomes two full-width spaces
            // (4 bytes) plus one half-width space (1 byte), reaching 24.
            int spaceLength = totalLength - this.LengthOfShiftJis(source);
            source = this.AppendSpace(source, '　', spaceLength / 2);
            if ((spaceLength % 2) != 0)
            {
                source = this.AppendSpace(source, ' ', 1);
            }
            return source;
        }

        /// <summary>
        /// sourceのShiftJIS換算文字数を返します。
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private int LengthOfShiftJis(string source)
        {
            // This byte count comes from SSStringUtils, not from the code page 932 counting used
            // in the Pad helpers.
            return SSStringUtils.GetStringBytes(source);
        }

        /// <summary>
        /// source末尾にスペースをaddLength文字分addCharのスペースを追加します
        /// </summary>
        /// <param name="source"></param>
        /// <param name="addChar"></param>
        /// <param name="addLength"></param>
        /// <returns></returns>
        private string AppendSpace(string source, char addChar, int addLength)
        {
            StringBuilder dest = new StringBuilder(source);
            // A zero or negative addLength leaves the string unchanged.
            for (int i = 0; i < addLength; i++)
            {
                dest.Append(addChar);
            }

            return dest.ToString();
        }

        /// <summary>
        /// List[List[string]]をDATに書き込む
        /// </summary>
        /// <param name="datLineList">一行ごとのデータを含んだリスト</param>
        /// <param name="filePath">出力先のパス</param>
        private void SetStringListToDat(List<List<string>> datLineList, string filePath)
        {
            StringBuilder datOutputValue = new StringBuilder();

            // Fields are joined with no delimiter, so fixed positions depend entirely on the
            // padding applied when each field was built.
            foreach (List<string> datLine in datLineList)
            {
                foreach (string field in datLine)
                {
                    datOutputValue.Append(field);
                }
                // Each record ends with Environment.NewLine, which is CR LF on Windows.
                datOutputValue.Append(Environment.NewLine);
            }

            // Writes the whole text at once in Shift JIS, replacing any existing file at that
            // path.
            File.WriteAllText(filePath, datOutputValue.ToString(), Encoding.GetEncoding("shift-jis"));
        }

        /// <summary>
        /// 年月日をスラッシュ区切りの形式に整形します。
        /// </summary>
        /// <param name="yearMonthDay">年月日</param>
        /// <returns>スラッシュで区切られた日付</returns>
        private string FormatYearMonthDaySplitSlash(int yearMonthDay)
        {
            // SSDate builds the date from the integer. The parts are then zero-padded to four, two
            // and two digits, giving ten characters that fill the ten-byte date fields.
            SSDate date = new SSDate(yearMonthDay);
            return string.Format("{0:0000}", date.Year) + "/" + string.Format("{0:00}", date.Month) + "/" + string.Format("{0:00}", date.Day);
        }

        /// <summary>
        /// 社内用-MASBalance連携対応(ファイル改版)で69出力できない為
        /// 送信対象ではない69利益についてSetDtaAcctを動かさない
        /// どの利益にも紐づいていない場合は00として判断している
        /// </summary>
        /// <param name="cdAcct">勘定科目コード</param>
        /// <returns>
        /// true : CD_MI = 69に紐づく
        /// false : 69ではない
        /// </returns>
        private bool CheckSetDtaAcctFor69(string cdAcct)
        {
            string cdMi = "00";

            // Looks up the same two rows as SetDtaAcct, so the 69 decision uses the same table
            // data as the record it filters.
            MasBalanceDataControlDataSet.F_R_ACCT2MIRow rowIsFixedCost1 = this._dataSet.F_R_ACCT2MI.FindByCD_ACCT_FROMIS_FIXEDCOST(cdAcct, 1);
            MasBalanceDataControlDataSet.F_R_ACCT2MIRow rowIsFixedCost0 = this._dataSet.F_R_ACCT2MI.FindByCD_ACCT_FROMIS_FIXEDCOST(cdAcct, 0);

            // 片方しか取れない場合は取れた方の値を使用する
            // 両方抽出できない場合は、00とする
            if (rowIsFixedCost1 != null && rowIsFixedCost0 == null)
            {
                cdMi = rowIsFixedCost1.CD_MI;
            }
            else if (rowIsFixedCost1 == null && rowIsFixedCost0 != null)
            {
                cdMi = rowIsFixedCost0.CD_MI;
            }
            else if (rowIsFixedCost1 != null && rowIsFixedCost0 != null)
            {
                // When both rows exist, the CD_MI of the non-fixed-cost row decides. In
                // SetDtaAcct, by contrast, the first code comes from the fixed-cost row.
                cdMi = rowIsFixedCost0.CD_MI;
            }

            // Returns true only for CD_MI 69. An account with no row is treated as 00, so it is
            // kept.
            if (cdMi == "69")
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
