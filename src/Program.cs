/*
 * Runs one command chosen by the first argument and the exact argument count: two ways of opening
 * the master-data copy dialog, the transfer-data copy dialog, MAS balance output, or hot business
 * report output. A command given with the wrong number of arguments, or no arguments at all, falls
 * through every branch to the usage printout. Numeric arguments go through int.Parse, so a value
 * such as "abc" throws FormatException. Each dialog's ExecuteModal result is written to standard
 * output.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// アプリケーションの開始点です。
    /// </summary>
    internal static class Program
    {
        #region 定数定義
        /// <summary>
        /// 使い方
        /// </summary>
        private static readonly string[] Usage =
        {
            "master                              初度マスター登録データを作成し、コピー画面を開く",
            "master N                            伝送 N のマスター登録データのコピー画面を開く",
            "transfer N                          作成済みの伝送 N のコピー画面を開く",
            "masbalance YYYYMM DIR               YYYYMM の MAS 残高データを DIR に作成する",
            "hotreport YYYYMM CDAO CDCPNY DIR    速報ビジネスレポートを DIR に作成する",
        };
        #endregion

        #region メソッド
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        /// <param name="args">コマンドと引数</param>
        [STAThread]
        static void Main(string[] args)
        {
            // 画面のイベントで起きた例外は ExecuteModal の呼び出し元へ伝える
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            // With no arguments the command is the empty string, which matches no branch and ends
            // in the usage printout.
            string command = args.Length > 0 ? args[0] : string.Empty;
            if (command == "master" && args.Length == 1)
            {
                // The working folder is a new GUID-named subfolder of the Fxn temp folder, so each
                // run gets its own directory. It is deleted recursively once
                // ExecuteMasterDataControl has returned.
                string tmpDirectoryPath = Path.Combine(CommonUtility.GetFxnTempFolder(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(tmpDirectoryPath);
                MasterDataControl masterDataControl = new MasterDataControl(null);
                masterDataControl.ExecuteMasterDataControl(tmpDirectoryPath);
                Directory.Delete(tmpDirectoryPath, true);
                // CntTrans is read only after ExecuteMasterDataControl has run, and the same value
                // is passed on to the dialog below.
                Console.WriteLine("伝送 {0} のマスター登録データを作成しました。", masterDataControl.CntTrans);
                // The flag is false here, while the "master N" branch passes true for the same
                // dialog.
                ExecuteSelectMasterData(new SelectMasterDataExecuteData(masterDataControl.CntTrans, false));
                return;
            }
            if (command == "master" && args.Length == 2)
            {
                // args[1] is the transfer number. "master 12" opens transfer 12's master data with
                // the flag set to true.
                ExecuteSelectMasterData(new SelectMasterDataExecuteData(int.Parse(args[1]), true));
                return;
            }
            if (command == "transfer" && args.Length == 2)
            {
                using (SelectTransferDataDialog dialog = new SelectTransferDataDialog(null, null, "伝送データの複写"))
                {
                    // The ExecuteModal result is printed through its ToString. The using block
                    // disposes the dialog even if ExecuteModal throws.
                    Console.WriteLine(dialog.ExecuteModal(new SelectTransferDataExecuteData(int.Parse(args[1]), true)));
                }
                return;
            }
            if (command == "masbalance" && args.Length == 3)
            {
                // Directory.CreateDirectory does nothing when DIR already exists, so an existing
                // folder is reused. YYYYMM is parsed as an int, so "202403" becomes 202403.
                Directory.CreateDirectory(args[2]);
                new MasBalanceDataControl(null, null).MasBalanceDataControlExecute(new MasBalanceDataControlExecuteData(int.Parse(args[1]), args[2]));
                return;
            }
            if (command == "hotreport" && args.Length == 5)
            {
                Directory.CreateDirectory(args[4]);
                // The using block disposes the report control after HotBusinessReportExecute
                // returns or throws.
                using (HotBusinessReportDataControl hotBusinessReportDataControl = new HotBusinessReportDataControl())
                {
                    // Arguments are passed in command-line order: year-month as int, then CDAO,
                    // CDCPNY and the output folder.
                    hotBusinessReportDataControl.HotBusinessReportExecute(int.Parse(args[1]), args[2], args[3], args[4]);
                }
                return;
            }
            // Reached only when no branch matched. Exit code 1 marks wrong usage; every matched
            // branch returns with the default exit code 0.
            foreach (string line in Usage) Console.WriteLine(line);
            Environment.ExitCode = 1;
        }

        /// <summary>
        /// 初度マスター登録データの複写画面を開きます。
        /// </summary>
        /// <param name="executeData">伝送回数と再作成かどうか</param>
        private static void ExecuteSelectMasterData(SelectMasterDataExecuteData executeData)
        {
            // The dialog gets a null owner, a null menu sequence number and the title string as
            // menu name. Both master branches share this path.
            using (SelectMasterDataDialog dialog = new SelectMasterDataDialog(null, null, "初度マスター登録"))
            {
                Console.WriteLine(dialog.ExecuteModal(executeData));
            }
        }
        #endregion
    }
}
