/*
 * Gives each test an isolated AppDomain whose configuration file is a patched copy of the test
 * assembly's own. Chosen appSettings are replaced, and ServerDataFolder and OnlineDepotFolder are
 * redirected into a new temporary folder holding a fresh copy of SampleServerData. The delegate
 * runs in that domain through Runner, which hands any exception back as text so that Run can raise
 * it as an xUnit failure. The domain is unloaded afterwards, and the folder path reaches the code
 * inside through domain data read by Folder.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fxn.Client.Tests
{
    /// <summary>
    /// テストのサーバーデータと設定を用意します。
    /// </summary>
    internal static class TestEnvironment
    {
        /// <summary>
        /// Computed in the runner's domain and used as ApplicationBase of each new domain, so the
        /// same assemblies and SampleServerData are found there.
        /// </summary>
        private static readonly string BaseDirectory = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 設定を変えたアプリケーションドメインで処理を実行します。サーバーデータはサンプルの新しいコピー、オンラインデポは空のフォルダです。
        /// </summary>
        /// <param name="test">処理（静的メソッド）</param>
        /// <param name="settings">変える設定（"キー=値"）</param>
        public static void Run(CrossAppDomainDelegate test, params string[] settings)
        {
            string folder = NewFolder();
            CopySample(Path.Combine(folder, "ServerData"));
            XmlDocument config = new XmlDocument();
            config.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            foreach (string setting in settings)
            {
                // Splitting at the first '=' only lets a value contain '='. A setting without '='
                // makes pair[1] throw, and a key not already in the config gives a null node, so
                // the call on it throws.
                string[] pair = setting.Split(new[] { '=' }, 2);
                ((XmlElement)config.SelectSingleNode(string.Format("//appSettings/add[@key='{0}']", pair[0]))).SetAttribute("value", pair[1]);
            }
            ((XmlElement)config.SelectSingleNode("//appSettings/add[@key='ServerDataFolder']")).SetAttribute("value", Path.Combine(folder, "ServerData"));
            ((XmlElement)config.SelectSingleNode("//appSettings/add[@key='OnlineDepotFolder']")).SetAttribute("value", Path.Combine(folder, "Depot"));
            // The server and depot folders are set after the caller's settings, so they win over
            // any setting for those two keys.
            config.Save(Path.Combine(folder, "test.config"));
            AppDomain domain = AppDomain.CreateDomain("test", null, new AppDomainSetup { ApplicationBase = BaseDirectory, ConfigurationFile = Path.Combine(folder, "test.config") });
            try
            {
                // Must be set before the delegate runs, since Folder reads this value inside the
                // new domain.
                domain.SetData("folder", folder);
                // Runner derives from MarshalByRefObject, so this is a proxy and Invoke executes
                // in the new domain under its configuration.
                Runner runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                string failure = runner.Invoke(test);
                // A null string means the delegate returned normally.
                if (failure != null) throw new Xunit.Sdk.XunitException(failure);
            }
            finally
            {
                // In finally, so the domain is unloaded even when the test failed.
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// 別のアプリケーションドメインで処理を実行し、失敗をテキストで返します。
        /// </summary>
        private sealed class Runner : MarshalByRefObject
        {
            public string Invoke(CrossAppDomainDelegate test)
            {
                try
                {
                    test();
                    return null;
                }
                catch (Exception ex)
                {
                    // Only text goes back to the caller's domain, where Run wraps it in an
                    // XunitException.
                    return ex.ToString();
                }
            }
        }

        /// <summary>
        /// Run で作成した作業フォルダ（実行中のアプリケーションドメインの中で呼びます）。
        /// </summary>
        public static string Folder
        {
            // Null outside a domain created by Run, because only Run sets this data.
            get { return (string)AppDomain.CurrentDomain.GetData("folder"); }
        }

        /// <summary>
        /// サンプルのサーバーデータをフォルダにコピーします。
        /// </summary>
        private static void CopySample(string destination)
        {
            Directory.CreateDirectory(destination);
            // Copies only top-level files, overwriting any that exist.
            foreach (string file in Directory.GetFiles(Path.Combine(BaseDirectory, "SampleServerData")))
            {
                File.Copy(file, Path.Combine(destination, Path.GetFileName(file)), true);
            }
        }

        /// <summary>
        /// 一時フォルダの下に新しいフォルダを作成します。
        /// </summary>
        public static string NewFolder()
        {
            // A new GUID under FxnTest makes every call return a new, empty folder.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "FxnTest", Guid.NewGuid().ToString())).FullName;
        }
    }
}
