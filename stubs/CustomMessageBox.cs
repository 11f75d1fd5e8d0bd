// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.Windows.Forms.CustomMessageBox の代替。
// System.Windows.Forms.MessageBox で表示する。
using System;
using System.Windows.Forms;

namespace SELROTEC.ACSystem.ACCommon.Windows.Forms
{
    /// <summary>
    /// メッセージボックスです。
    /// </summary>
    public static class CustomMessageBox
    {
        /// <summary>
        /// エラーを表示します。
        /// </summary>
        public static ACMessageDialogResult ShowError(IWin32Window owner, string message, ACMessageDialogButtons buttons, ACMessageDialogButtons defaultButton, int errorCode)
        {
            return Show(owner, string.Format("{0}\r\n\r\n(エラーコード: {1})", message, errorCode), "エラー", buttons, defaultButton, MessageBoxIcon.Error);
        }

        /// <summary>
        /// エラーを表示します。
        /// </summary>
        public static ACMessageDialogResult ShowError(IWin32Window owner, string message, ACMessageDialogButtons buttons, ACMessageDialogButtons defaultButton)
        {
            return Show(owner, message, "エラー", buttons, defaultButton, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 警告を表示します。
        /// </summary>
        public static ACMessageDialogResult ShowWarning(IWin32Window owner, string message, ACMessageDialogButtons buttons, ACMessageDialogButtons defaultButton)
        {
            return Show(owner, message, "警告", buttons, defaultButton, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 確認を表示します。
        /// </summary>
        public static ACMessageDialogResult ShowConfirmation(IWin32Window owner, string message, ACMessageDialogButtons buttons, ACMessageDialogButtons defaultButton)
        {
            return Show(owner, message, "確認", buttons, defaultButton, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 情報を表示します。
        /// </summary>
        public static ACMessageDialogResult ShowInformation(IWin32Window owner, string message, ACMessageDialogButtons buttons, ACMessageDialogButtons defaultButton)
        {
            return Show(owner, message, "情報", buttons, defaultButton, MessageBoxIcon.Information);
        }

        /// <summary>
        /// メッセージボックスを表示します。
        /// </summary>
        private static ACMessageDialogResult Show(IWin32Window owner, string message, string caption, ACMessageDialogButtons buttons, ACMessageDialogButtons defaultButton, MessageBoxIcon icon)
        {
            MessageBoxButtons boxButtons;
            bool isSecondDefault;
            switch (buttons)
            {
                case ACMessageDialogButtons.OKCancel:
                    boxButtons = MessageBoxButtons.OKCancel;
                    isSecondDefault = defaultButton == ACMessageDialogButtons.Cancel;
                    break;
                case ACMessageDialogButtons.YesNo:
                    boxButtons = MessageBoxButtons.YesNo;
                    isSecondDefault = defaultButton == ACMessageDialogButtons.No;
                    break;
                case ACMessageDialogButtons.RetryCancel:
                    boxButtons = MessageBoxButtons.RetryCancel;
                    isSecondDefault = defaultButton == ACMessageDialogButtons.Cancel;
                    break;
                default:
                    boxButtons = MessageBoxButtons.OK;
                    isSecondDefault = false;
                    break;
            }
            DialogResult result = MessageBox.Show(owner, message, caption, boxButtons, icon,
                isSecondDefault ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);
            return (ACMessageDialogResult)Enum.Parse(typeof(ACMessageDialogResult), result.ToString());
        }
    }
}
