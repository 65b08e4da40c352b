using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 复选下拉框：点击弹出复选列表，IsAutoShowByText 时文字显示所勾选的各项。
    /// </summary>
    public class CheckedListBoxDropDown : AlphaBlendTextBox
    {
        private CheckedListBox m_List;
        private ToolStripDropDown m_DropDown;
        private Image m_ButtonImage;

        public CheckedListBoxDropDown()
        {
            this.m_List = new CheckedListBox();
            this.m_List.CheckOnClick = true;
            this.m_List.BorderStyle = BorderStyle.None;
            this.m_List.ItemCheck += delegate { base.BeginInvoke(new MethodInvoker(this.ShowChecked)); };
            this.DropDownSize = new Size(100, 150);
            this.ItemHeight = 20;
            this.IsEnabled = true;
            this.ReadOnly = true;
            this.textbox.Click += delegate { this.ShowList(); };
        }

        #region 属性
        /// <summary>下拉按钮图片</summary>
        public Image DropDownButtonImage
        {
            get { return this.m_ButtonImage; }
            set { this.m_ButtonImage = value; base.LayoutTextBox(); base.Invalidate(); }
        }

        /// <summary>下拉区域大小</summary>
        public Size DropDownSize { get; set; }
        /// <summary>文字显示所勾选的项</summary>
        public bool IsAutoShowByText { get; set; }
        /// <summary>下拉与控件左对齐</summary>
        public bool IsDropDownleftAlignment { get; set; }
        /// <summary>下拉显示在控件上方</summary>
        public bool IsDropDownTopAlignment { get; set; }
        /// <summary>可下拉</summary>
        public bool IsEnabled { get; set; }

        /// <summary>列表项字体</summary>
        public Font ItemFont
        {
            get { return this.m_List.Font; }
            set { this.m_List.Font = value; }
        }

        /// <summary>列表项高度</summary>
        public int ItemHeight { get; set; }

        /// <summary>承载列表的下拉区域（null 时自建）</summary>
        public ToolStripDropDown ToolStripDropDown
        {
            get { return this.m_DropDown; }
            set { this.m_DropDown = value; }
        }
        #endregion

        protected override int ButtonWidth
        {
            get { return this.m_ButtonImage == null ? 0 : this.m_ButtonImage.Width + 2; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.m_ButtonImage != null)
            {
                e.Graphics.DrawImage(this.m_ButtonImage, base.Width - this.ButtonWidth, (base.Height - this.m_ButtonImage.Height) / 2, this.m_ButtonImage.Width, this.m_ButtonImage.Height);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            this.ShowList();
        }

        private void ShowList()
        {
            if (!this.IsEnabled || !base.IsHandleCreated)
            {
                return;
            }
            if (this.m_DropDown == null)
            {
                this.m_DropDown = new ToolStripDropDown();
                this.m_DropDown.Padding = Padding.Empty;
            }
            if (this.m_List.Parent == null)
            {
                ToolStripControlHost host = new ToolStripControlHost(this.m_List);
                host.Margin = Padding.Empty;
                host.AutoSize = false;
                host.Size = this.DropDownSize;
                this.m_DropDown.Items.Add(host);
            }
            this.m_List.Size = this.DropDownSize;
            int x = this.IsDropDownleftAlignment ? 0 : base.Width - this.DropDownSize.Width;
            int y = this.IsDropDownTopAlignment ? -this.DropDownSize.Height : base.Height;
            this.m_DropDown.Show(this, new Point(x, y));
        }

        /// <summary>
        /// 设置列表项（null 时清空），原勾选清除，文字不变
        /// </summary>
        public void SetItems(IEnumerable<string> items)
        {
            this.m_List.Items.Clear();
            if (items != null)
            {
                foreach (string item in items)
                {
                    this.m_List.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// 所勾选的项
        /// </summary>
        public List<string> GetSelectedItem()
        {
            List<string> items = new List<string>();
            foreach (object item in this.m_List.CheckedItems)
            {
                items.Add(Convert.ToString(item));
            }
            return items;
        }

        /// <summary>
        /// 收起下拉
        /// </summary>
        public void DropDownClose()
        {
            if (this.m_DropDown != null && this.m_DropDown.Visible)
            {
                this.m_DropDown.Close();
            }
        }

        private void ShowChecked()
        {
            if (!this.IsAutoShowByText)
            {
                return;
            }
            string[] texts = new string[this.m_List.CheckedItems.Count];
            for (int i = 0; i < texts.Length; i++)
            {
                texts[i] = Convert.ToString(this.m_List.CheckedItems[i]);
            }
            this.Text = string.Join(",", texts);
        }
    }
}
