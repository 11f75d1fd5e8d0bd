// スタブ: ベンダー共通ライブラリ SELROTEC.ACLibrary.Util.SSDrive の代替。
// ドライブ文字のない環境（Linux）では、どのドライブ文字にも false を返す。
using System;
using System.IO;

namespace SELROTEC.ACLibrary.Util
{
    /// <summary>
    /// ドライブの状態です。引数はどれも "X:\" の形のルートです。
    /// </summary>
    public static class SSDrive
    {
        /// <summary>
        /// ドライブがあるかどうかを取得します。
        /// </summary>
        public static bool IsExist(string driveRoot)
        {
            DriveInfo drive = GetDrive(driveRoot);
            return drive != null && drive.DriveType != DriveType.NoRootDirectory;
        }

        /// <summary>
        /// フロッピーディスク（A: または B: のリムーバブルドライブ）かどうかを取得します。
        /// </summary>
        public static bool IsFloppy(string driveRoot)
        {
            DriveInfo drive = GetDrive(driveRoot);
            return drive != null && drive.DriveType == DriveType.Removable && "AB".IndexOf(char.ToUpper(driveRoot[0])) >= 0;
        }

        /// <summary>
        /// ドライブに書き込めるかどうかを取得します（一時ファイルを作成して削除します）。
        /// </summary>
        public static bool IsWriteOK(string driveRoot)
        {
            if (!IsExist(driveRoot)) return false;
            try
            {
                string path = Path.Combine(driveRoot, Guid.NewGuid().ToString());
                File.WriteAllText(path, string.Empty);
                File.Delete(path);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// ドライブ文字のルートのドライブを取得します（ドライブ文字として扱えないときは null）。
        /// </summary>
        private static DriveInfo GetDrive(string driveRoot)
        {
            try
            {
                return new DriveInfo(driveRoot);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
