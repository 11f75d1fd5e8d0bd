/*
 * Provides a base modal dialog. The parameterless constructor fixes the border, hides the minimize
 * and maximize boxes and the taskbar entry, turns on key preview, centres the dialog on its parent
 * and fills the client area with one panel. The three-argument constructor runs that setup first,
 * then stores the owner, menu number and menu name for derived dialogs. OnLoad raises ShowData
 * after the Load handlers have run, at most once per instance.
 */
using System;
using System.Windows.Forms;
using SELROTEC.ACSystem.ACCommon.Windows.Forms;

namespace SELROTEC.ACSystem.Fxn.Util
{
    /// <summary>
    /// ダイアログの基本クラスです。
    /// </summary>
    public class BaseDialog : Form
    {
        #region フィールド
        /// <summary>
        /// ダイアログの内容を置くパネル
        /// </summary>
        protected ACPanel clientBasePanel;

        /// <summary>
        /// データ表示イベントを発生させたかどうか
        /// </summary>
        private bool _isDataShown;
        #endregion

        #region ctor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BaseDialog()
        {
            // Derived dialogs place their controls on this panel; docked to fill, it resizes with
            // the form.
            this.clientBasePanel = new ACPanel();
            this.clientBasePanel.Dock = DockStyle.Fill;
            this.Controls.Add(this.clientBasePanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            // With key preview on, the form's key events fire before those of the focused control.
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ownerControl">ダイアログのオーナー</param>
        /// <param name="seqMenu">メニューシーケンス番号</param>
        /// <param name="nmMenu">メニュー名</param>
        public BaseDialog(object ownerControl, int? seqMenu, string nmMenu) : this()
        {
            // The as cast leaves OwnerWindow null, without throwing, when the owner does not
            // implement IWin32Window.
            this.OwnerWindow = ownerControl as IWin32Window;
            this.SeqMenu = seqMenu;
            this.NMMenu = nmMenu;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// オーナーウィンドウ
        /// </summary>
        public IWin32Window OwnerWindow { get; private set; }

        /// <summary>
        /// メニューシーケンス番号
        /// </summary>
        public int? SeqMenu { get; private set; }

        /// <summary>
        /// メニュー名
        /// </summary>
        public string NMMenu { get; private set; }
        #endregion

        #region イベント
        /// <summary>
        /// データを表示するときに、ロードの後で一度だけ発生します。
        /// </summary>
        public event EventHandler ShowData;
        #endregion

        #region メソッド
        /// <summary>
        /// ロードイベントを発生させ、続けて最初の一度だけデータ表示イベントを発生させます。
        /// </summary>
        /// <param name="e">イベントの引数</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The flag is set before the event is raised, so a second OnLoad on this instance,
            // even one started from a ShowData handler, skips the event.
            if (this._isDataShown) return;
            this._isDataShown = true;
            if (this.ShowData != null) this.ShowData(this, EventArgs.Empty);
        }
        #endregion
    }
}
