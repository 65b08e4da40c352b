/*
 * Shows a vertical list of child controls that scrolls inside a fixed-width frame. Items go into
 * an inner top-down FlowLayoutPanel that auto-scrolls. That panel sits in a docked Panel next to
 * an ee56ControlLib.XVScrollBar, whose ContacControl is set to the flow panel. The flow panel is
 * made 20 pixels wider than the control, so its right edge, where its own vertical bar would draw,
 * falls outside the visible area. OnSizeChanged re-derives every size from the control's current
 * size, and WndProc hides the flow panel's horizontal bar on each message.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;



namespace evverel
{
    /// <summary>
    /// 智能仪表展开仪表列表滑动控件 及其基础控件
    /// </summary>
    public partial class DropDownPanel : ee56ControlLib.XColorPanel
    {
        //流式容器，默认自动滚动
        FlowLayoutPanel myFlowLayoutPanel = null;
        //垂直滚动条
        ee56ControlLib.XVScrollBar XVScrollBar = null;
        private Panel panel = null;
        //ControlCollection
        private Control.ControlCollection ControlCollection;

        /// <summary>
        /// 获取此控件的ControlCollection
        /// </summary>
        public Control.ControlCollection ControlList
        {
            // Hands out the flow panel's collection itself, so controls added here skip
            // AddControl's zeroing of Padding and Margin.
            get { return this.myFlowLayoutPanel.Controls; }
        }

        /// <summary> 
        /// 每一项的高度
        /// </summary>
        private int itemheight=0;
        /// <summary> 
        /// 属性： 每一项的高度
        /// </summary>
        public int ItemHeight
        {
            get { return itemheight; }
            set { itemheight = value; }
        }
        [DllImport("user32.dll")]
        private static extern bool ShowScrollBar(IntPtr hWnd, int wBar, bool bShow);
        /// <summary>
        /// 滑动菜单滑动控件
        /// </summary>
        public DropDownPanel()
        {
            InitializeComponent();
            //以下代码实现FlowLayoutPanel 中自动滚动，并且把滚动条隐藏(滚动过程中不隐藏，显示时用自定义滚动条显示滚动)
            //7-18添加双FlowLayout嵌套  用以显示滚动条  最内层那层FlowLayoutPanel无限大
            myFlowLayoutPanel = new FlowLayoutPanel();
            myFlowLayoutPanel.AutoScroll = true;
            myFlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            myFlowLayoutPanel.Padding = Padding.Empty;
            myFlowLayoutPanel.FlowDirection = FlowDirection.TopDown;
            myFlowLayoutPanel.Location = new System.Drawing.Point(1, 1);
            // Reads this control's limits once, at construction time; OnSizeChanged recomputes
            // them later.
            myFlowLayoutPanel.MaximumSize = new Size(this.MaximumSize.Width+20, this.MaximumSize.Height);
            myFlowLayoutPanel.MinimumSize = new Size(this.MinimumSize.Width + 20, this.MinimumSize.Height);            
            // With a control 200 wide, the flow panel starts 220 wide.
            myFlowLayoutPanel.Size = new Size(this.Width + 20, this.MinimumSize.Height);
            //mine流容器不换行，方便实现滚动
            myFlowLayoutPanel.WrapContents = false;
            // Together with GrowAndShrink, the panel sizes to its content within
            // Minimum/MaximumSize; past the maximum height, AutoScroll takes over.
            myFlowLayoutPanel.AutoSize = true;
            //滚动条
            XVScrollBar = new ee56ControlLib.XVScrollBar();
            // Puts the bar flush with the right edge, e.g. x = 200 - bar width.
            this.XVScrollBar.Location = new System.Drawing.Point(this.Width - XVScrollBar.Width, 0);
            this.XVScrollBar.Height = this.Height;
            panel = new Panel();
            panel.Size = new Size(100, 100);
            panel.AutoSize = true;
            // Added first, so the bar has index 0 in the z-order and draws above the flow panel
            // where they overlap.
            panel.Controls.Add(XVScrollBar);
            panel.Controls.Add(myFlowLayoutPanel);

            panel.Location = new System.Drawing.Point(0, 0);
            panel.MaximumSize = new Size(this.Width, 100);
            panel.MinimumSize = new Size(this.Width, 35);

            panel.Location = new System.Drawing.Point(1, 1);
            panel.Size = new Size(this.Width-5, this.Height-5);
            panel.Dock = DockStyle.Fill;
            panel.Padding = new Padding(1,1,1,1);
            //滚动
            XVScrollBar.ContacControl = myFlowLayoutPanel;
            this.Controls.Add(panel);
        }


        /// <summary>
        /// 当大小改变时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            // Pins the minimum and maximum width to the current width and the minimum height to
            // 36, while the height may still grow up to MaximumSize.Height.
            this.MinimumSize =panel.MinimumSize = new Size(this.Width, 36);
            this.MaximumSize = new Size(this.Width,this.MaximumSize.Height);
            panel.MaximumSize = new System.Drawing.Size(this.Width - 2, this.MaximumSize.Height);
            panel.Size = new Size(this.Width - 5, this.Height-2);
            myFlowLayoutPanel.MaximumSize = new Size(this.MaximumSize.Width + 20, this.MaximumSize.Height);
            myFlowLayoutPanel.MinimumSize = new Size(this.MinimumSize.Width + 20, this.MinimumSize.Height);
            panel.Size = new Size(this.Size.Width - 5, this.Height - 1);            
            // Example: at 200x100, the panel becomes 195x99, the flow panel 220x95, and the bar
            // 10x99 at x = 190.
            myFlowLayoutPanel.Size = new Size(this.Size.Width+20, this.Size.Height - 5);
            XVScrollBar.Size = new Size(10,panel.Size.Height);
            this.XVScrollBar.Location = new System.Drawing.Point(this.Width - XVScrollBar.Width, 0);
            // When the content is shorter than the maximum height, no scrolling is needed, so both
            // panels shrink to Width-1 and the flow panel no longer extends past the edge.
            if (myFlowLayoutPanel.DisplayRectangle.Height < MaximumSize.Height)
            {
                myFlowLayoutPanel.Size = panel.Size =  new Size(this.Size.Width-1, this.Height - 1);
            }
        }
        /// <summary>
        /// 清空列表
        /// </summary>
        public void Clear()
        {
            // An empty list is left untouched.
            if (myFlowLayoutPanel.Controls.Count > 0)
            {
                myFlowLayoutPanel.Controls.Clear();
            }
        }
        /// <summary>
        /// 在滚动菜单中添加控件
        /// </summary>
        /// <param name="ctr"></param>
        public void AddControl(Control ctr)
        {
            // Zero spacing lets items stack flush against each other in the top-down flow.
            ctr.Padding = Padding.Empty;
            ctr.Margin = Padding.Empty;
            myFlowLayoutPanel.Controls.Add(ctr);
        }

        protected override void WndProc(ref Message m)
        {
            int SB_HORZ = 0;
            // Runs before base processing for every message, because AutoScroll can re-show a
            // horizontal bar whenever content overflows sideways; wBar 0 selects the horizontal
            // bar.
            ShowScrollBar(myFlowLayoutPanel.Handle, SB_HORZ, false);
            base.WndProc (ref m);      
        }
    }
}
