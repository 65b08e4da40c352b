/*
 * Pager with first, previous, next, last and refresh links around a "current/total" label, all in
 * a flow panel docked right. Each navigation link goes through GoTo. GoTo rejects targets that are
 * out of range or equal to the current page, sets CurrentPage (which refreshes the label and link
 * states), and only then raises the matching event. Both page values are clamped to at least 1.
 * RefreshState enables first and previous only above page 1, and next and last only below the
 * total.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 分页控件：首页、上一页、下一页、尾页、刷新；翻页后 CurrentPage 已变为新页再触发对应事件，
    /// 已在首页（尾页）时向前（向后）翻页不触发。
    /// </summary>
    public class UCPagination : UserControl
    {
        /// <summary>
        /// 翻页（sender 为分页控件，新页见 CurrentPage）
        /// </summary>
        public delegate void OnChangePageClicked(object sender, EventArgs e);

        /// <summary>
        /// Both pages start at 1, so a new pager shows "1/1" with all four navigation links
        /// disabled.
        /// </summary>
        private int m_CurrentPage = 1;
        private int m_TotalPage = 1;
        private LinkLabel m_First, m_Previous, m_Next, m_Last, m_Refresh;
        private Label m_PageInfo;
        private FlowLayoutPanel m_Panel;

        public UCPagination()
        {
            this.m_Panel = new FlowLayoutPanel();
            this.m_Panel.Dock = DockStyle.Right;
            this.m_Panel.AutoSize = true;
            this.m_Panel.WrapContents = false;
            // Links are added in display order. The page label goes between previous and next.
            this.m_First = this.AddLink("首页", delegate { this.GoTo(1, this.OnFirstPageClicked); });
            this.m_Previous = this.AddLink("上一页", delegate { this.GoTo(this.m_CurrentPage - 1, this.OnPreviousClicked); });
            this.m_PageInfo = new Label();
            this.m_PageInfo.AutoSize = true;
            this.m_PageInfo.Margin = new Padding(3, 5, 3, 0);
            this.m_Panel.Controls.Add(this.m_PageInfo);
            this.m_Next = this.AddLink("下一页", delegate { this.GoTo(this.m_CurrentPage + 1, this.OnNextPageClicked); });
            this.m_Last = this.AddLink("尾页", delegate { this.GoTo(this.m_TotalPage, this.OnLastPageClicked); });
            // Refresh does not change the page. It only raises OnRefreshClicked.
            this.m_Refresh = this.AddLink("刷新", delegate
            {
                if (this.OnRefreshClicked != null)
                {
                    this.OnRefreshClicked(this, EventArgs.Empty);
                }
            });
            base.Controls.Add(this.m_Panel);
            base.Size = new Size(400, 24);
            this.RefreshState();
        }

        #region 事件
        public event OnChangePageClicked OnFirstPageClicked;
        public event OnChangePageClicked OnPreviousClicked;
        public event OnChangePageClicked OnNextPageClicked;
        public event OnChangePageClicked OnLastPageClicked;
        public event OnChangePageClicked OnRefreshClicked;
        #endregion

        #region 属性
        /// <summary>当前页（从 1 起）</summary>
        public int CurrentPage
        {
            get { return this.m_CurrentPage; }
            // Values below 1 become 1. For example, setting 0 or -3 gives page 1.
            set { this.m_CurrentPage = Math.Max(1, value); this.RefreshState(); }
        }

        /// <summary>总页数（至少 1）</summary>
        public int TotalPage
        {
            get { return this.m_TotalPage; }
            // A total of 0 is stored as 1, so the label never shows "/0".
            set { this.m_TotalPage = Math.Max(1, value); this.RefreshState(); }
        }

        /// <summary>总页数（同 TotalPage）</summary>
        public int TotalPages
        {
            get { return this.TotalPage; }
            // This is an alias that goes through TotalPage, so the same clamp and refresh apply.
            set { this.TotalPage = value; }
        }

        /// <summary>显示“刷新”</summary>
        public bool IsVisibleRefresh
        {
            get { return this.m_Refresh.Visible; }
            set { this.m_Refresh.Visible = value; }
        }
        #endregion

        /// <summary>
        /// 设置颜色：mouseover 为链接悬停色，ColorString 为文字色
        /// </summary>
        public void UpdateColorStyle(Color color, EnumColorType colorType)
        {
            // Walks the panel's children, which are the five links and the page label.
            foreach (Control c in this.m_Panel.Controls)
            {
                LinkLabel link = c as LinkLabel;
                // The mouseover color type sets ActiveLinkColor on links only and leaves the page
                // label unchanged.
                if (colorType == EnumColorType.mouseover)
                {
                    if (link != null)
                    {
                        link.ActiveLinkColor = color;
                    }
                }
                else if (link != null)
                {
                    // Any other color type sets the link text color.
                    link.LinkColor = color;
                }
                else
                {
                    // Non-link children, here the page label, take the color as ForeColor.
                    c.ForeColor = color;
                }
            }
        }

        private LinkLabel AddLink(string text, LinkLabelLinkClickedEventHandler handler)
        {
            LinkLabel link = new LinkLabel();
            link.Text = text;
            link.AutoSize = true;
            link.LinkBehavior = LinkBehavior.HoverUnderline;
            link.Margin = new Padding(3, 5, 3, 0);
            // The LinkClicked handlers are the lambdas passed in from the constructor, one per
            // link.
            link.LinkClicked += handler;
            this.m_Panel.Controls.Add(link);
            return link;
        }

        /// <summary>
        /// 翻到指定页；页号越界或与当前页相同时不翻页、不触发事件
        /// </summary>
        private void GoTo(int page, OnChangePageClicked handler)
        {
            // For example, with 3 pages, previous on page 1 asks for page 0 and next on page 3
            // asks for page 4. Both return without an event, as does first on page 1.
            if (page < 1 || page > this.m_TotalPage || page == this.m_CurrentPage)
            {
                return;
            }
            // Set through the property, so the label and link states are updated before
            // subscribers read CurrentPage.
            this.CurrentPage = page;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private void RefreshState()
        {
            // Guards against running before the page label has been created.
            if (this.m_PageInfo == null)
            {
                return;
            }
            this.m_PageInfo.Text = string.Format("{0}/{1}", this.m_CurrentPage, this.m_TotalPage);
            // For example, page 2 of 3 enables all four navigation links, while page 3 of 3
            // disables next and last.
            this.m_First.Enabled = this.m_Previous.Enabled = this.m_CurrentPage > 1;
            this.m_Next.Enabled = this.m_Last.Enabled = this.m_CurrentPage < this.m_TotalPage;
        }
    }
}
