/*
 * Shows a modal confirmation of one drive's master data before copying. ExecuteModal fills the
 * labels from a DriveMasterData, then blocks in ShowDialog until a button sets DialogResult, and
 * returns that result to the caller. The Load handler sets the title and button captions, and
 * Shown puts focus on the start button. Start gives OK and back gives Cancel.
 */
using System;
using System.Windows.Forms;

using SELROTEC.ACLibrary.Text;
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    ///  マスターデータ伝送の確認ダイアログです。
    /// </summary>
    public partial class ConfirmMasterDataDialog : BaseDialog
    {
        #region  定数
        private const string TITLE = "作成した伝送データの複写";

        /// <summary>
        /// Shown when IsTransSettled is true. labelMessage2 is a fixed 401 by 35 label without
        /// AutoSize, so both lines of text must fit that box.
        /// </summary>
        private const string MESSAGE_PATTERN1 =
    "  (伝送済みの同一関与先、同一初度マスター登録用\r\n" +
    "   伝送データです。)      ";

        /// <summary>
        /// Shown when IsTransSettled is false.
        /// </summary>
        private const string MESSAGE_PATTERN2 =
     "  (未伝送の同一関与先、同一初度マスター登録用\r\n" +
     "   伝送データです。)      ";
        #endregion

        #region 公開コンストラクタ

        /// <summary>
        /// <see cref="ConfirmMasterDataDialog"/> クラスのインスタンスを
        /// 初期化します。
        /// </summary>
        public ConfirmMasterDataDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// <see cref="ConfirmMasterDataDialog"/> クラスのインスタンスを
        /// 初期化します。
        /// </summary>
        public ConfirmMasterDataDialog(object ownerControl, int? seqMenu, string nmMenu) : base(ownerControl, seqMenu, nmMenu)
        {
            InitializeComponent();
        }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// DisplayData must run before ShowDialog so the labels are filled when the form appears.
        /// Setting DialogResult in a button handler ends the modal loop, and closing with the
        /// window's close box returns Cancel.
        /// </summary>
        public DialogResult ExecuteModal(DriveMasterData driveMasterData)
        {
            this.DisplayData(driveMasterData);
            this.ShowDialog(OwnerWindow);
            return this.DialogResult;
        }
        #endregion

        #region プライベートメソッド

        #region 画面制御

        private void DisplayData(DriveMasterData driveMasterData)
        {

            if(driveMasterData.IsTransSettled)
            {
                this.labelMessage2.Text = MESSAGE_PATTERN1;
            }
            else
            {
                this.labelMessage2.Text = MESSAGE_PATTERN2;
            }

            // Cdao and CDCpny are joined by a slash, so 12 and 345 give "12/345".
            this.labelCode.Text = String.Format("{0}/{1}", driveMasterData.Cdao, driveMasterData.CDCpny);
            // The name goes through SubString with start 0 and length 32 because labelNMCPNY does
            // not auto-size and is 291 pixels wide.
            this.labelNMCPNY.Text = SSStringUtils.SubString(driveMasterData.NMCpny, 0, 32);
            this.labelDataCategory.Text = driveMasterData.CatTransString;
        }
        #endregion
        #endregion

        #region イベントハンドラ
        private void ConfirmMasterDataDialog_Load(object sender, EventArgs e)
        {
            //タイトル
            this.Text = TITLE;

            this.buttonStart.Text = CommonResourceManager.ButtonStartMaking;
            this.buttonBack.Text = CommonResourceManager.ButtonReturn;
        }

        private void ConfirmMasterDataDialog_Shown(object sender, EventArgs e)
        {
            #region 初期値設定
            this.buttonStart.Focus();
            #endregion
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
