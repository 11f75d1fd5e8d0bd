using System;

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
            string command = args.Length > 0 ? args[0] : string.Empty;
            switch (command)
            {
                case "master":
                case "transfer":
                case "masbalance":
                case "hotreport":
                    Console.WriteLine("{0}: まだ処理に結合されていません。", command);
                    break;
            }
            foreach (string line in Usage) Console.WriteLine(line);
            Environment.ExitCode = 1;
        }
        #endregion
    }
}
