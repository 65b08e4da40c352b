/*
 * Borderless modal waiting notice. Its Dispose override defers any disposal requested while the
 * dialog is still modal, which the hiding ShowDialog then performs after base.ShowDialog returns.
 */
namespace evverel
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 投保请求已发出、等保险公司回复时的等待提示；回复到达时由保险单窗体关闭
    /// </summary>
    public class InsPayingTip : Form
    {
        private Label lblPaying;

        public InsPayingTip()
        {
            this.lblPaying = new Label();
            this.lblPaying.Dock = DockStyle.Fill;
            this.lblPaying.Name = "lblPaying";
            this.lblPaying.Text = "正在投保，请稍候……";
            this.lblPaying.TextAlign = ContentAlignment.MiddleCenter;
            base.ClientSize = new Size(260, 80);
            base.Controls.Add(this.lblPaying);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "InsPayingTip";
            base.ShowInTaskbar = false;
        }

        private bool m_disposeAfterDialog;

        /// <summary>
        /// 显示到保险单窗体关闭它为止；对话期间要求的释放在对话结束后才做
        /// </summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            // Because this method hides rather than overrides, the deferred dispose runs only when
            // ShowDialog is called through an InsPayingTip reference.
            DialogResult result = base.ShowDialog(owner);
            if (this.m_disposeAfterDialog)
            {
                this.Dispose();
            }
            return result;
        }

        /// <summary>
        /// 保险单窗体收到回复时先关闭并释放本提示，投保失败时随即弹出错误提示；Mono 下对话中释放窗体
        /// 再弹出对话框，本提示的对话循环就不再结束，所以对话中只关闭，释放留到对话结束
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Modal stays true while the dialog loop runs, so disposal requested during the dialog
            // only sets the flag. A call with disposing false always goes straight to the base.
            if (disposing && base.Modal)
            {
                this.m_disposeAfterDialog = true;
                return;
            }
            base.Dispose(disposing);
        }
    }
}
