using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 自绘用户控件基类：双缓冲绘制，避免闪烁。
    /// </summary>
    public class BaseUserControl : UserControl
    {
        public BaseUserControl()
        {
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }
    }
}
