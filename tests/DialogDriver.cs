using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Fxn.Client.Tests
{
    /// <summary>
    /// 開いたダイアログとメッセージボックスに、タイマーで順に応答します。
    /// 応答の前に次のタイマーを予約するため、応答の中で開いたダイアログにも応答できます。
    /// </summary>
    internal sealed class DialogDriver : IDisposable
    {
        private readonly Func<Form, bool> _respond;

        private readonly HashSet<Form> _handled = new HashSet<Form>();

        private Timer _timer;

        /// <summary>
        /// 応答を開始します。respond は一番手前のフォームに応答したら true を返します（false なら次のタイマーで再び呼ばれます）。
        /// </summary>
        public DialogDriver(Func<Form, bool> respond)
        {
            this._respond = respond;
            this.Schedule();
        }

        /// <summary>
        /// 表示されたメッセージボックスのタイトル（エラー、警告、確認、情報）
        /// </summary>
        public List<string> Captions { get; } = new List<string>();

        /// <summary>
        /// 名前または表示文字列が一致する有効なボタンを押します。
        /// </summary>
        public static bool Click(Form form, string nameOrText)
        {
            Button button = AllControls(form).OfType<Button>().FirstOrDefault(b => b.Name == nameOrText || b.Text == nameOrText);
            if (button == null || !button.Enabled) return false;
            button.PerformClick();
            return true;
        }

        /// <summary>
        /// 名前が一致するコントロールを取得します。
        /// </summary>
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            this._timer.Dispose();
            this._timer = null;
        }

        private void Schedule()
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                timer.Dispose();
                if (this._timer != timer) return;
                this.Schedule();
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (form == null || !this._handled.Add(form)) return;
                bool isMessageBox = form.GetType().Name == "MessageBoxForm";
                if (isMessageBox) this.Captions.Add(form.Text);
                if (this._respond(form)) return;
                this._handled.Remove(form);
                if (isMessageBox) this.Captions.RemoveAt(this.Captions.Count - 1);
            };
            this._timer = timer;
            timer.Start();
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control)) yield return child;
            }
        }
    }
}
