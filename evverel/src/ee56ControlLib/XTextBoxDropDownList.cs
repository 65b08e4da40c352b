using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 下拉列表框：setItems 给出候选项，点选后文字和 Tag 取所选项。
    /// </summary>
    public class XTextBoxDropDownList : SearchTextBoxDropDown
    {
        private bool m_IsEnabled = true;
        private bool m_IsShowDown = true;

        public XTextBoxDropDownList()
        {
            this.IsTextBoxClickShowDropdown = true;
            this.IsAllowDropDown = true;
            this.IsDefaultTextForSetItems = true;
        }

        #region 属性
        /// <summary>下拉区域大小</summary>
        public Size DropDownSize
        {
            get { return this.DropdownSize; }
            set { this.DropdownSize = value; }
        }

        /// <summary>下拉按钮图片</summary>
        public Image DropDownButtonImage
        {
            get { return this.DropdownImage; }
            set { this.DropdownImage = value; }
        }

        /// <summary>选中一项后关闭下拉</summary>
        public bool dropDownAutoClose
        {
            get { return this.IsDropDownAutoClose; }
            set { this.IsDropDownAutoClose = value; }
        }

        /// <summary>允许打开下拉</summary>
        public bool IsAllowDropDown { get; set; }

        /// <summary>setItems 后文字默认取第一项</summary>
        public bool IsDefaultTextForSetItems { get; set; }

        /// <summary>可用（为 false 时不能下拉、不能输入）</summary>
        public bool IsEnabled
        {
            get { return this.m_IsEnabled; }
            set { this.m_IsEnabled = value; this.textbox.Enabled = value; base.Invalidate(); }
        }

        /// <summary>显示下拉按钮</summary>
        public bool IsShowDown
        {
            get { return this.m_IsShowDown; }
            set { this.m_IsShowDown = value; base.LayoutTextBox(); base.Invalidate(); }
        }
        #endregion

        /// <summary>
        /// 选中项的编号：选中项的 Tag（还没有选中项时为本框的 Tag）
        /// </summary>
        public string SelectID
        {
            get { return System.Convert.ToString(this.ReturnControl != null ? this.ReturnControl.Tag : this.Tag); }
        }

        /// <summary>
        /// 以文字设置候选项
        /// </summary>
        public void setItems(IEnumerable<string> items)
        {
            List<Control> list = new List<Control>();
            foreach (string item in items)
            {
                Label label = new Label();
                label.AutoSize = false;
                label.Size = new Size(System.Math.Max(20, this.DropdownSize.Width - 4), 20);
                label.TextAlign = ContentAlignment.MiddleLeft;
                label.Text = item;
                list.Add(label);
            }
            this.SetItemControls(list);
        }

        /// <summary>
        /// 以控件设置候选项（文字取控件的 Text）
        /// </summary>
        public void setItems(IEnumerable<Control> items)
        {
            this.SetItemControls(new List<Control>(items));
        }

        /// <summary>
        /// 清空候选项和文字
        /// </summary>
        public void clearItems()
        {
            this.ControlList = new List<Control>();
            this.Text = string.Empty;
        }

        /// <summary>
        /// 模拟点击：打开下拉
        /// </summary>
        public void PerformClick()
        {
            this.OnClick(System.EventArgs.Empty);
            this.dropDownShow();
        }

        private void SetItemControls(List<Control> list)
        {
            this.ControlList = list;
            if (this.IsDefaultTextForSetItems && list.Count > 0)
            {
                this.Text = list[0].Text;
            }
        }

        protected override bool CanDropDown
        {
            get { return this.IsAllowDropDown && this.m_IsEnabled; }
        }

        protected override int ButtonWidth
        {
            get { return this.m_IsShowDown ? (this.DropdownImage == null ? 14 : base.ButtonWidth) : 0; }
        }

        protected override void SelectItem(Control item)
        {
            this.Text = item.Text;
            // 本框的 Tag 取所选项的 Tag（调用方按它取所选的编号）
            this.Tag = item.Tag;
            base.SelectItem(item);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.m_IsShowDown && this.DropdownImage == null)
            {
                int cx = base.Width - 8, cy = base.Height / 2;
                e.Graphics.FillPolygon(Brushes.Gray, new Point[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (this.m_IsShowDown && this.DropdownImage == null && e.X >= base.Width - this.ButtonWidth)
            {
                this.dropDownShow();
            }
        }
    }
}
