using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 带边框颜色的下拉区域。
    /// </summary>
    public class XToolStripDropDown : ToolStripDropDown
    {
        /// <summary>边框颜色（Empty 不画）</summary>
        public Color BorderColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this.BorderColor.IsEmpty)
            {
                ControlPaint.DrawBorder(e.Graphics, base.ClientRectangle, this.BorderColor, ButtonBorderStyle.Solid);
            }
        }
    }
}
