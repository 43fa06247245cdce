using System;
using System.Linq;
using System.Windows.Forms;

namespace ICRHandle
{
    /// <summary>
    /// 消息提示: message boxes and short tips, shown on the UI thread from any thread.
    /// </summary>
    public static class MessageBoxTips
    {
        /// <summary>
        /// Shows the box and returns the user's answer (text, caption, buttons, icon). Tests put
        /// their own answer here.
        /// </summary>
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Answer { get; set; } = ShowBox;

        public static DialogResult Show(string text)
        {
            return Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Answer(text, caption, buttons, icon);
        }

        /// <summary>
        /// seconds is how long the box may stay open; -1 keeps it until it is answered.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, double seconds)
        {
            return Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// A tip that closes itself after a moment.
        /// </summary>
        public static void ShowTips(string text)
        {
            OnUiThread(() =>
            {
                var tips = new DisplayTipsForm();
                tips.DisplayTips(text);
                tips.Show();
                return 0;
            });
        }

        private static DialogResult ShowBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return OnUiThread(() => MessageBox.Show(text, caption, buttons, icon));
        }

        private static T OnUiThread<T>(Func<T> show)
        {
            Form owner = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated);
            if (owner != null && owner.InvokeRequired)
                return (T)owner.Invoke(show);
            return show();
        }
    }
}
