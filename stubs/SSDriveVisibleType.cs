// スタブ: ベンダー共通ライブラリ SELROTEC.ACLibrary.Windows.Forms.SSDriveVisibleType の代替。
namespace SELROTEC.ACLibrary.Windows.Forms
{
    /// <summary>
    /// ドライブ一覧に表示するドライブの種類です。
    /// </summary>
    public class SSDriveVisibleType
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isShowFloppy">フロッピーディスク</param>
        /// <param name="isShowFixed">固定ディスク</param>
        /// <param name="isShowRemovable">リムーバブルディスク</param>
        /// <param name="isShowNetwork">ネットワークドライブ</param>
        /// <param name="isShowCDRom">CD/DVD ドライブ</param>
        public SSDriveVisibleType(bool isShowFloppy, bool isShowFixed, bool isShowRemovable, bool isShowNetwork, bool isShowCDRom)
        {
            this.IsShowFloppy = isShowFloppy;
            this.IsShowFixed = isShowFixed;
            this.IsShowRemovable = isShowRemovable;
            this.IsShowNetwork = isShowNetwork;
            this.IsShowCDRom = isShowCDRom;
        }

        /// <summary>
        /// コンストラクタ（CD/DVD ドライブは表示しません）
        /// </summary>
        public SSDriveVisibleType(bool isShowFloppy, bool isShowFixed, bool isShowRemovable, bool isShowNetwork)
            : this(isShowFloppy, isShowFixed, isShowRemovable, isShowNetwork, false)
        {
        }

        /// <summary>フロッピーディスクを表示するかどうか</summary>
        public bool IsShowFloppy { get; set; }

        /// <summary>固定ディスクを表示するかどうか</summary>
        public bool IsShowFixed { get; set; }

        /// <summary>リムーバブルディスクを表示するかどうか</summary>
        public bool IsShowRemovable { get; set; }

        /// <summary>ネットワークドライブを表示するかどうか</summary>
        public bool IsShowNetwork { get; set; }

        /// <summary>CD/DVD ドライブを表示するかどうか</summary>
        public bool IsShowCDRom { get; set; }
    }
}
