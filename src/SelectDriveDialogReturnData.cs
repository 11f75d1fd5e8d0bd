using System.Windows.Forms;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// 装置選択ダイアログの戻り値です。
    /// </summary>
    public class SelectDriveDialogReturnData
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dialogResult">ダイアログの結果</param>
        /// <param name="selectedDrive">選択したドライブ文字</param>
        public SelectDriveDialogReturnData(DialogResult dialogResult, char selectedDrive)
        {
            this.DialogResult = dialogResult;
            this.SelectedDrive = selectedDrive;
        }

        /// <summary>
        /// ダイアログの結果
        /// </summary>
        public DialogResult DialogResult { get; private set; }

        /// <summary>
        /// 選択したドライブ文字
        /// </summary>
        public char SelectedDrive { get; private set; }
    }
}
