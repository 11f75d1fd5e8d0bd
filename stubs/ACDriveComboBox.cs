// スタブ: ベンダー共通ライブラリ SELROTEC.ACSystem.ACCommon.Windows.Forms.ACDriveComboBox の代替（ドライブを選ぶコンボボックス）。
// 表示する種類のドライブ文字のドライブと、接続中のオンラインデポのドライブを並べる。
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SELROTEC.ACLibrary.Util;
using SELROTEC.ACLibrary.Windows.Forms;

namespace SELROTEC.ACSystem.ACCommon.Windows.Forms
{
    /// <summary>
    /// ドライブ選択コンボボックスです。
    /// </summary>
    public class ACDriveComboBox : ComboBox
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ACDriveComboBox()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.VisibleDriveType = new SSDriveVisibleType(true, true, true, true, true);
        }

        /// <summary>
        /// 表示するドライブの種類
        /// </summary>
        public SSDriveVisibleType VisibleDriveType { get; set; }

        /// <summary>
        /// 選択しているドライブ文字（選択がないときは '\0'）
        /// </summary>
        public char SelectedDrive
        {
            get { return this.SelectedItem == null ? '\0' : ((DriveItem)this.SelectedItem).Letter; }
            set
            {
                foreach (DriveItem item in this.Items)
                {
                    if (item.Letter == char.ToUpper(value)) this.SelectedItem = item;
                }
            }
        }

        /// <summary>
        /// ドライブの一覧を作り直します。
        /// </summary>
        public void RefreshDriveItems()
        {
            this.Items.Clear();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.Name.Length != 3 || drive.Name.Substring(1) != @":\" || !this.IsVisible(drive)) continue;
                this.Items.Add(new DriveItem(char.ToUpper(drive.Name[0]), drive.Name));
            }
            if (OnlineDepotUtility.IsConnectingOnlineDepot())
            {
                char letter = OnlineDepotUtility.GetDriveLetter();
                this.Items.Add(new DriveItem(letter, string.Format(@"{0}:\ オンラインデポ", letter)));
            }
        }

        /// <summary>
        /// 項目を描画します。
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, this.Items[e.Index].ToString(), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        /// <summary>
        /// ドライブを表示するかどうかを取得します。
        /// </summary>
        private bool IsVisible(DriveInfo drive)
        {
            if (SSDrive.IsFloppy(drive.Name)) return this.VisibleDriveType.IsShowFloppy;
            switch (drive.DriveType)
            {
                case DriveType.Fixed: return this.VisibleDriveType.IsShowFixed;
                case DriveType.Removable: return this.VisibleDriveType.IsShowRemovable;
                case DriveType.Network: return this.VisibleDriveType.IsShowNetwork;
                case DriveType.CDRom: return this.VisibleDriveType.IsShowCDRom;
                default: return false;
            }
        }

        /// <summary>
        /// 一覧の項目です。
        /// </summary>
        private sealed class DriveItem
        {
            public DriveItem(char letter, string text)
            {
                this.Letter = letter;
                this.Text = text;
            }

            public char Letter { get; private set; }

            public string Text { get; private set; }

            public override string ToString()
            {
                return this.Text;
            }
        }
    }
}
