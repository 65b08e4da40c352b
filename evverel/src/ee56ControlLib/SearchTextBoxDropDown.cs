using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 选中下拉项后通知调用方取数据（选中的项见 ReturnControl）
    /// </summary>
    public delegate void SetControlDataDelegate();

    /// <summary>
    /// 下拉区域关闭
    /// </summary>
    public delegate void SetDropCloseDelegate();

    /// <summary>
    /// 查询文本框：输入后由调用方填入 ControlList，下拉显示候选项；
    /// 点选一项后 ReturnControl 为该项，并触发 SetControlDataEventHandler。
    /// </summary>
    public class SearchTextBoxDropDown : AlphaBlendTextBox, IMessageFilter
    {
        private ToolStripDropDown m_DropDown;
        private Panel m_Container;
        private FlowLayoutPanel m_List;
        private XVScrollBar m_ScrollBar;
        private Label m_MoreLabel;
        private List<Control> m_ControlList;
        private Size m_DropdownSize;
        private Point? m_DropDownLocation;
        private Form m_ContractForm;
        private Image m_DropdownImage;

        public SearchTextBoxDropDown()
            : this(new Size(150, 150), 21)
        {
        }

        /// <param name="dropdownSize">下拉区域大小</param>
        /// <param name="height">控件高度</param>
        public SearchTextBoxDropDown(Size dropdownSize, int height)
        {
            base.Height = height;
            this.m_DropdownSize = dropdownSize;
            this.m_List = new FlowLayoutPanel();
            this.m_List.FlowDirection = FlowDirection.TopDown;
            this.m_List.WrapContents = false;
            this.m_List.AutoScroll = true;
            this.m_List.BackColor = Color.White;
            this.m_ScrollBar = new XVScrollBar();
            this.m_ScrollBar.ContacControl = this.m_List;
            this.m_Container = new Panel();
            this.m_Container.BackColor = Color.White;
            this.m_Container.Controls.Add(this.m_ScrollBar);
            this.m_Container.Controls.Add(this.m_List);
            this.m_Container.Paint += this.Container_Paint;
            this.m_MoreLabel = new Label();
            this.m_MoreLabel.AutoSize = true;
            this.m_MoreLabel.ForeColor = Color.Gray;
            this.m_MoreLabel.Text = "……";
            this.m_DropDown = new ToolStripDropDown();
            this.m_DropDown.Padding = Padding.Empty;
            ToolStripControlHost host = new ToolStripControlHost(this.m_Container);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            // 候选区贴在下拉的左上角（Mono 下默认居中会把它移出下拉）
            host.ControlAlign = ContentAlignment.TopLeft;
            this.m_DropDown.Items.Add(host);
            this.m_DropDown.Closed += delegate
            {
                if (this.DropCloseEventHandler != null)
                {
                    this.DropCloseEventHandler();
                }
            };
            this.DropDownBorderColor = Color.Gray;
            this.SelectItemBackColor = Color.SkyBlue;
            this.AutoClose = true;
            this.IsDropDownAutoClose = true;
            if (Type.GetType("Mono.Runtime") != null)
            {
                Application.AddMessageFilter(this);
            }
            this.textbox.Click += delegate
            {
                if (this.IsTextBoxClickShowDropdown)
                {
                    this.dropDownShow();
                }
            };
            this.textbox.GotFocus += delegate
            {
                if (this.IsFocusShowDropdown)
                {
                    this.dropDownShow();
                }
            };
        }

        #region 事件
        /// <summary>选中了一个下拉项</summary>
        public event SetControlDataDelegate SetControlDataEventHandler;

        /// <summary>下拉区域关闭</summary>
        public event SetDropCloseDelegate DropCloseEventHandler;
        #endregion

        #region 属性
        /// <summary>下拉候选项；设置后若下拉已打开则刷新</summary>
        public List<Control> ControlList
        {
            get { return this.m_ControlList; }
            set { this.m_ControlList = value; this.FillList(); }
        }

        /// <summary>最近选中的下拉项</summary>
        public Control ReturnControl { get; set; }

        /// <summary>为 true 表示文字是由选中下拉项填入的（调用方据此不再发起查询）</summary>
        public bool IsAuto { get; set; }

        /// <summary>下拉区域大小</summary>
        public Size DropdownSize
        {
            get { return this.m_DropdownSize; }
            set { this.m_DropdownSize = value; }
        }

        /// <summary>下拉区域相对本控件的位置（默认紧贴下方）</summary>
        public Point DropDownLocation
        {
            get { return this.m_DropDownLocation ?? new Point(0, base.Height); }
            set { this.m_DropDownLocation = value; }
        }

        /// <summary>下拉区域边框颜色</summary>
        public Color DropDownBorderColor { get; set; }

        /// <summary>鼠标所在下拉项的背景色</summary>
        public Color SelectItemBackColor { get; set; }

        /// <summary>点击外部时下拉自动关闭</summary>
        public bool AutoClose
        {
            get { return this.m_DropDown.AutoClose; }
            set { this.m_DropDown.AutoClose = value; }
        }

        /// <summary>选中一项后关闭下拉</summary>
        public bool IsDropDownAutoClose { get; set; }

        /// <summary>点击文本框时打开下拉</summary>
        public bool IsTextBoxClickShowDropdown { get; set; }

        /// <summary>获得焦点时打开下拉</summary>
        public bool IsFocusShowDropdown { get; set; }

        /// <summary>登录框样式：下拉区域与文本框同宽</summary>
        public bool IsLoginDropDown { get; set; }

        /// <summary>在列表末尾提示还有更多结果</summary>
        public bool ShowDetailInfo { get; set; }

        /// <summary>所在窗体；窗体移动或失去激活时关闭下拉</summary>
        public Form ContractForm
        {
            get { return this.m_ContractForm; }
            set
            {
                if (this.m_ContractForm != null)
                {
                    this.m_ContractForm.Move -= this.ContractForm_Changed;
                    this.m_ContractForm.Deactivate -= this.ContractForm_Changed;
                }
                this.m_ContractForm = value;
                if (value != null)
                {
                    value.Move += this.ContractForm_Changed;
                    value.Deactivate += this.ContractForm_Changed;
                }
            }
        }

        /// <summary>右侧下拉按钮图片；点击按钮打开下拉</summary>
        public Image DropdownImage
        {
            get { return this.m_DropdownImage; }
            set { this.m_DropdownImage = value; base.LayoutTextBox(); base.Invalidate(); }
        }
        #endregion

        /// <summary>
        /// 换肤：下拉区域滚动条的上、下按钮，滑块，背景
        /// </summary>
        public void SetSkin(Image up, Image down, Image thumb, Image background)
        {
            this.SetSkin(up, down, thumb, background, true);
        }

        /// <summary>
        /// 换肤；showUpAndDown 为 false 时滚动条不显示上下按钮
        /// </summary>
        public void SetSkin(Image up, Image down, Image thumb, Image background, bool showUpAndDown)
        {
            this.m_ScrollBar.SetSkin(up, down, thumb, background);
            this.m_ScrollBar.IsShowUpAndDown = showUpAndDown;
        }

        /// <summary>
        /// 打开下拉（无候选项时不打开）
        /// </summary>
        public void dropDownShow()
        {
            if (this.m_ControlList == null || this.m_ControlList.Count == 0 || !base.IsHandleCreated || !this.CanDropDown)
            {
                return;
            }
            this.FillList();
            Size size = this.IsLoginDropDown ? new Size(base.Width, this.m_DropdownSize.Height) : this.m_DropdownSize;
            this.m_Container.Size = size;
            this.m_ScrollBar.Bounds = new Rectangle(size.Width - 11, 1, 10, size.Height - 2);
            this.m_List.Bounds = new Rectangle(1, 1, size.Width + 18, size.Height - 2);
            this.m_DropDown.Items[0].Size = size;
            // 候选项用本框的字体（Mono 下拉的默认字体比一行候选项高，整行不画）
            this.m_DropDown.Font = this.Font;
            this.m_DropDown.Show(this, this.DropDownLocation);
            // Mono 的 Show 让下拉截走全部按键（Application.KeyboardCapture）：按键交还本框，点在下拉外时由 PreFilterMessage 关下拉
            if (Type.GetType("Mono.Runtime") != null)
            {
                typeof(ToolStrip).GetProperty("KeyboardActive", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this.m_DropDown, false);
            }
            this.textbox.Focus();
        }

        /// <summary>
        /// 下拉随本框一起释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Application.RemoveMessageFilter(this);
                this.m_DropDown.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 下拉开着时鼠标按在下拉之外：关下拉
        /// </summary>
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (this.m_DropDown.Visible && (m.Msg == 0x0201 || m.Msg == 0x0204 || m.Msg == 0x0207) && !this.m_DropDown.Bounds.Contains(Control.MousePosition))
            {
                this.m_DropDown.Close(ToolStripDropDownCloseReason.AppClicked);
            }
            return false;
        }

        /// <summary>
        /// 下拉是否打开着
        /// </summary>
        public bool DropDownVisible
        {
            get { return this.m_DropDown.Visible; }
        }

        /// <summary>
        /// 关闭下拉
        /// </summary>
        public void dropDownClose()
        {
            if (this.m_DropDown.Visible)
            {
                this.m_DropDown.Close();
            }
        }

        protected override int ButtonWidth
        {
            get { return this.m_DropdownImage == null ? 0 : this.m_DropdownImage.Width + 2; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.m_DropdownImage != null)
            {
                e.Graphics.DrawImage(this.m_DropdownImage, base.Width - this.ButtonWidth, (base.Height - this.m_DropdownImage.Height) / 2, this.m_DropdownImage.Width, this.m_DropdownImage.Height);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (this.m_DropdownImage != null && e.X >= base.Width - this.ButtonWidth)
            {
                this.dropDownShow();
            }
        }

        private void FillList()
        {
            this.m_List.SuspendLayout();
            this.m_List.Controls.Clear();
            if (this.m_ControlList != null)
            {
                foreach (Control item in this.m_ControlList)
                {
                    item.Click -= this.Item_Click;
                    item.Click += this.Item_Click;
                    item.MouseEnter -= this.Item_MouseEnter;
                    item.MouseEnter += this.Item_MouseEnter;
                    item.MouseLeave -= this.Item_MouseLeave;
                    item.MouseLeave += this.Item_MouseLeave;
                    this.m_List.Controls.Add(item);
                }
                if (this.ShowDetailInfo)
                {
                    this.m_List.Controls.Add(this.m_MoreLabel);
                }
            }
            this.m_List.ResumeLayout();
        }

        /// <summary>
        /// 当前是否允许打开下拉
        /// </summary>
        protected virtual bool CanDropDown
        {
            get { return true; }
        }

        private void Item_Click(object sender, EventArgs e)
        {
            this.SelectItem(sender as Control);
        }

        /// <summary>
        /// 选中一个下拉项
        /// </summary>
        protected virtual void SelectItem(Control item)
        {
            this.ReturnControl = item;
            this.IsAuto = true;
            if (this.IsDropDownAutoClose)
            {
                this.dropDownClose();
            }
            if (this.SetControlDataEventHandler != null)
            {
                this.SetControlDataEventHandler();
            }
        }

        private void Item_MouseEnter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = this.SelectItemBackColor;
        }

        private void Item_MouseLeave(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = this.m_List.BackColor;
        }

        private void Container_Paint(object sender, PaintEventArgs e)
        {
            if (!this.DropDownBorderColor.IsEmpty)
            {
                ControlPaint.DrawBorder(e.Graphics, this.m_Container.ClientRectangle, this.DropDownBorderColor, ButtonBorderStyle.Solid);
            }
        }

        private void ContractForm_Changed(object sender, EventArgs e)
        {
            this.dropDownClose();
        }
    }
}
