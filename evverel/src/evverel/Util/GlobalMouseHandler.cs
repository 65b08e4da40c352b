/*
 * A message filter that reports each left or right button press to the GlobalMouseManager
 * singleton. The clicked control is looked up from the message's window handle.
 */
namespace evverel.Util
{
    using System.Drawing;
    using System.Windows.Forms;
    using galdalor.Client.BLL;

    /// <summary>
    /// 消息过滤器：把程序内的鼠标按下交给 GlobalMouseManager
    /// </summary>
    public class GlobalMouseHandler : IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN)
            {
                MouseButtons button = m.Msg == WM_LBUTTONDOWN ? MouseButtons.Left : MouseButtons.Right;
                // Uses the current cursor position in screen coordinates, not the coordinates
                // carried in the message.
                Point p = Control.MousePosition;
                GlobalMouseManager.GetInstance().PerformMouseClick(Control.FromHandle(m.HWnd), new MouseEventArgs(button, 1, p.X, p.Y, 0));
            }
            // Returning false lets the press still reach its own control.
            return false;
        }
    }
}
