/*
 * Shows a modal dialog in which the user picks a drive. ExecuteModal sets the title, the message
 * and the drive filter, reloads the drive list and preselects the first entry. It then shows the
 * dialog and returns the DialogResult together with the chosen drive letter.
 */
using System;
using System.Windows.Forms;
using SELROTEC.ACLibrary.Windows.Forms;
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// 装置選択ダイアログです。
    /// </summary>
    public partial class SelectDriveDialog : BaseDialog
    {
        #region コンストラクタ
        /// <summary>
        /// 装置選択ダイアログ
        /// </summary>
        public SelectDriveDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 装置選択ダイアログ
        /// </summary>
        /// <param name="ownerControl">ダイアログのオーナーコントロール</param>
        /// <param name="seqMenu">メニューシーケンス番号</param>
        /// <param name="nmMenu">メニュー名</param>
        public SelectDriveDialog(object ownerControl, int? seqMenu, string nmMenu)
            : base(ownerControl, seqMenu, nmMenu)
        {
            // InitializeComponent runs after the base constructor, so the designer layout is added
            // to the base dialog's clientBasePanel.
            this.InitializeComponent();
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// 装置を選択します。
        /// </summary>
        /// <param name="title">タイトル</param>
        /// <param name="message">メッセージ</param>
        /// <param name="visibleType">表示するドライブの種類</param>
        /// <returns>ダイアログの結果と選択したドライブ文字</returns>
        public SelectDriveDialogReturnData ExecuteModal(string title, string message, SSDriveVisibleType visibleType)
        {
            this.Text = title;
            this.labelMessage.Text = message;
            // The filter must be set before RefreshDriveItems, because the refresh reads it to
            // decide which drives to list.
            this.driveComboBox.VisibleDriveType = visibleType;
            this.driveComboBox.RefreshDriveItems();
            // If no drive passes the filter, the list is empty and nothing gets selected.
            if (this.driveComboBox.Items.Count > 0) this.driveComboBox.SelectedIndex = 0;
            this.ShowDialog(this.OwnerWindow);
            // Both values are read after ShowDialog returns. The drive letter is returned even
            // when the result is Cancel, so callers should check DialogResult first.
            return new SelectDriveDialogReturnData(this.DialogResult, this.driveComboBox.SelectedDrive);
        }
        #endregion

        #region イベント処理
        private void SelectDriveDialog_Load(object sender, EventArgs e)
        {
            // Load fires during ShowDialog, so the Cancel caption is set from the shared resource
            // just before the dialog appears.
            this.buttonCancel.Text = CommonResourceManager.ButtonCancel;
        }
        #endregion
    }
}
