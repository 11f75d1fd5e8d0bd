// スタブ: オンラインデポのドライブ割り当てライブラリの代替。接続中のデポのドライブ文字を判定する。
namespace SELROTEC.ACLibrary.Util
{
    /// <summary>
    /// オンラインデポのドライブ割り当てのユーティリティです。
    /// </summary>
    public static class DepotDriveMapUtility
    {
        /// <summary>
        /// 接続中のオンラインデポのドライブ文字かどうかを取得します。
        /// </summary>
        /// <param name="driveLetter">ドライブ文字</param>
        /// <returns>デポのドライブなら true</returns>
        public static bool IsDepotDrive(char driveLetter)
        {
            return OnlineDepotUtility.IsConnectingOnlineDepot() && char.ToUpper(driveLetter) == OnlineDepotUtility.GetDriveLetter();
        }
    }
}
