/*
 * Shows a modal confirmation of one drive's transfer data before copying, using the data and drive
 * kind in a ConfirmTransferDataDialogExecuteData. ExecuteModal fills the labels, picks one of four
 * message lines, and enables the start button only for data that was already transmitted. It then
 * blocks in ShowDialog and returns OK from the start button or Cancel from the back button. The
 * Load handler sets the title and captions, and Shown moves focus to a selectable control.
 */
using System;
using System.Windows.Forms;

using SELROTEC.ACLibrary.Text;
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    ///  伝送データの複写を行う最初の確認ダイアログです。
    /// </summary>
    public partial class ConfirmTransferDataDialog : BaseDialog
    {
        #region  定数
        private const string TITLE = "作成した伝送データの複写";

        /// <summary>
        /// The four messages form a matrix. Patterns 1 and 2 apply when IsFloppyDrive is true, and
        /// 3 and 4 apply otherwise. Odd patterns cover transmitted data and even patterns cover
        /// untransmitted data; the even ones add a second line saying the copy cannot be made.
        /// </summary>
        private const string MESSAGE_PATTERN1 =
    "          (伝送済みの伝送データです。)";

        private const string MESSAGE_PATTERN2 =
     "     (未伝送の伝送データです。\r\n" +
     "     この装置に伝送データを複写できません。)";

        private const string MESSAGE_PATTERN3 =
            "(伝送済みの同一関与先、同一月の伝送データです。)";

        private const string MESSAGE_PATTERN4 =
     "  (未伝送の同一関与先、同一月の伝送データです。\r\n" +
     "  この装置に伝送データを複写できません。)      ";
        #endregion

        #region 公開コンストラクタ

        /// <summary>
        /// <see cref="ConfirmTransferDataDialog"/> クラスのインスタンスを
        /// 初期化します。
        /// </summary>
        public ConfirmTransferDataDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// <see cref="ConfirmTransferDataDialog"/> クラスのインスタンスを
        /// 初期化します。
        /// </summary>
        public ConfirmTransferDataDialog(object ownerControl, int? seqMenu, string nmMenu)  : base(ownerControl, seqMenu, nmMenu)
        {
            InitializeComponent();
        }
        #endregion

        #region 公開メソッド
        public DialogResult ExecuteModal(ConfirmTransferDataDialogExecuteData executeData)
        {
            this.DisplayData(executeData);
            this.ShowDialog(OwnerWindow);
            return this.DialogResult;
        }
        #endregion

        #region プライベートメソッド

        #region 画面制御

        private void DisplayData(ConfirmTransferDataDialogExecuteData executeData)
        {
            // For example, a non-floppy drive with IsTransSettled false selects MESSAGE_PATTERN4.
            if(executeData.IsFloppyDrive)
            {
                if(executeData.DriveTransferData.IsTransSettled)
                {
                    this.labelMessage2.Text = MESSAGE_PATTERN1;
                }
                else
                {
                    this.labelMessage2.Text = MESSAGE_PATTERN2;
                }
            }
            else
            {
                if (executeData.DriveTransferData.IsTransSettled)
                {
                    this.labelMessage2.Text = MESSAGE_PATTERN3;
                }
                else
                {
                    this.labelMessage2.Text = MESSAGE_PATTERN4;
                }
            }


            this.labelCode.Text = String.Format("{0}/{1}", executeData.DriveTransferData.Cdao, executeData.DriveTransferData.CDCpny);
            this.labelNMCPNY.Text = SSStringUtils.SubString(executeData.DriveTransferData.NMCpny, 0, 32);
            // YMTrans must parse as an int, or int.Parse throws before the dialog opens.
            // CommonUtility formats the number in the Slash3EraDigit style.
            this.labelTransferDataYM.Text = CommonUtility.GetMonthDisplayText(int.Parse(executeData.DriveTransferData.YMTrans), MonthDisplayType.Slash3EraDigit);
            this.labelDataCategory.Text = executeData.DriveTransferData.CatTransString;
            // For untransmitted data the start button stays disabled, so only Cancel can come
            // back.
            this.buttonStart.Enabled = executeData.DriveTransferData.IsTransSettled;
        }
        #endregion
        #endregion

        #region イベントハンドラ
        private void ConfirmTransferDataDialog_Load(object sender, EventArgs e)
        {
            //タイトル
            this.Text = TITLE;

            this.buttonStart.Text = CommonResourceManager.ButtonStartMaking;
            this.buttonBack.Text = CommonResourceManager.ButtonReturn;
        }

        private void ConfirmTransferDataDialog_Shown(object sender, EventArgs e)
        {
            #region 初期フォーカス設定
            // Focus moves forward from the active control to the next selectable tab-stop control,
            // wrapping around. This skips a disabled start button, which the master-data dialog
            // would focus directly.
            this.SelectNextControl(this.ActiveControl, true, true, true, true);
            #endregion
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
          //伝送実行
          this.DialogResult = DialogResult.OK;
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            //ダイアログを閉じる
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
