/*
 * Shows a borderless, centered splash form on its own STA background thread with its own message
 * loop, so it keeps painting while the main thread works. The static m_instance connects the two
 * entry points: a later ShowLoading only replaces the text, and CloseLoading clears the reference
 * and asks the form's own thread to close it.
 */
namespace evverel
{
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// 启动画面：在自己的线程上显示，直到 CloseLoading
    /// </summary>
    public class SplashLoading : Form
    {
        private static SplashLoading m_instance;
        private Label m_lblText;

        private SplashLoading(string text)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.Size = new Size(360, 120);
            this.BackColor = Color.White;
            this.m_lblText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = text };
            this.Controls.Add(this.m_lblText);
        }

        /// <summary>
        /// 显示启动画面
        /// </summary>
        public static void ShowLoading()
        {
            ShowLoading(null, string.Empty);
        }

        /// <summary>
        /// 显示启动画面和提示文字；已显示时只换文字
        /// </summary>
        public static void ShowLoading(Form owner, string text)
        {
            SplashLoading splash = m_instance;
            if (splash != null && splash.IsHandleCreated)
            {
                // The label belongs to the splash thread, so the change is posted to that thread
                // instead of being made directly.
                splash.BeginInvoke((MethodInvoker)delegate { splash.m_lblText.Text = text; });
                return;
            }
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                m_instance = new SplashLoading(text);
                // Shown fires after the form first appears, which releases the waiting caller.
                m_instance.Shown += (s, e) => shown.Set();
                // Runs the message loop on this thread until the form closes, which then ends the
                // thread.
                Application.Run(m_instance);
            });
            // A background thread does not keep the process alive after the main UI exits.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits until Shown fires or 5000 ms pass, whichever comes first, and returns either
            // way.
            shown.WaitOne(5000);
        }

        /// <summary>
        /// 关闭启动画面
        /// </summary>
        public static void CloseLoading()
        {
            SplashLoading splash = m_instance;
            // Cleared before closing, so the next ShowLoading builds a new form.
            m_instance = null;
            if (splash != null && splash.IsHandleCreated)
            {
                splash.BeginInvoke((MethodInvoker)splash.Close);
            }
        }
    }
}
