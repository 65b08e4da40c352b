/*
 * Vertical list of item controls inside a scrolling FlowLayoutPanel. Items are appended with
 * AddControl, read back in display order with GetControls, and removed by disposing them.
 */
namespace evverel
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// 上下排列的条目列表（每条是一个控件），条目多时滚动
    /// </summary>
    public class UCDGVList : UserControl
    {
        private readonly FlowLayoutPanel m_Items = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

        public UCDGVList()
        {
            this.Controls.Add(this.m_Items);
        }

        /// <summary>
        /// 加一条
        /// </summary>
        public void AddControl(Control control)
        {
            // The item is made 4 pixels narrower than the panel's client width at the moment it is
            // added. For example, a width of 400 gives 396.
            control.Width = this.m_Items.ClientSize.Width - 4;
            this.m_Items.Controls.Add(control);
        }

        /// <summary>
        /// 所有条目
        /// </summary>
        public List<Control> GetControls()
        {
            // Returns a new list, so callers can change it without affecting the panel's children.
            List<Control> list = new List<Control>();
            foreach (Control control in this.m_Items.Controls)
            {
                list.Add(control);
            }
            return list;
        }

        /// <summary>
        /// 清空条目
        /// </summary>
        public void ClearControl()
        {
            // Disposing a child also removes it from the panel's Controls collection. Index 0
            // therefore moves on to the next item until the collection is empty.
            while (this.m_Items.Controls.Count > 0)
            {
                this.m_Items.Controls[0].Dispose();
            }
        }
    }
}
