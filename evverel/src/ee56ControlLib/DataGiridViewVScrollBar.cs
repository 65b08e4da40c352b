/*
 * Drives an XVScrollBar from a DataGridView, using rows as the scroll unit. Maximum, LargeChange
 * and Value are computed from the grid whenever they are read, and ScrollTo moves the grid's first
 * displayed row. The grid events hooked in ConnectDatagrid only invalidate, so the bar repaints
 * from fresh values after rows, size, scrolling or binding change. The mouse wheel over the grid
 * becomes row scrolling when the grid has no vertical bar of its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 表格的自绘竖直滚动条：按行滚动关联的表格（ConnectDatagrid）。
    /// </summary>
    public class DataGiridViewVScrollBar : XVScrollBar
    {
        private DataGridView m_Grid;

        public DataGiridViewVScrollBar()
        {
            this.SmallChange = 1;
        }

        /// <summary>关联的表格</summary>
        public DataGridView ConnectDatagrid
        {
            get { return this.m_Grid; }
            set
            {
                // Unhooks the old grid first so it stops repainting this bar once replaced;
                // assigning the same grid again does not double the handlers.
                if (this.m_Grid != null)
                {
                    this.m_Grid.RowsAdded -= this.Grid_Changed;
                    this.m_Grid.RowsRemoved -= this.Grid_Changed;
                    this.m_Grid.Scroll -= this.Grid_Changed;
                    this.m_Grid.Resize -= this.Grid_Changed;
                    this.m_Grid.DataBindingComplete -= this.Grid_Changed;
                    this.m_Grid.MouseWheel -= this.Grid_MouseWheel;
                }
                this.m_Grid = value;
                if (value != null)
                {
                    value.RowsAdded += this.Grid_Changed;
                    value.RowsRemoved += this.Grid_Changed;
                    value.Scroll += this.Grid_Changed;
                    value.Resize += this.Grid_Changed;
                    value.DataBindingComplete += this.Grid_Changed;
                    value.MouseWheel += this.Grid_MouseWheel;
                }
                base.Invalidate();
            }
        }

        /// <summary>
        /// 换肤：上按钮、上按钮悬停、下按钮、下按钮悬停、滑块、滑块悬停、滚动槽颜色
        /// </summary>
        public void SetSkin(Image up, Image upOn, Image down, Image downOn, Image thumb, Image thumbOn, Color background)
        {
            this.m_UpImage = up;
            this.m_UpImageOn = upOn;
            this.m_DownImage = down;
            this.m_DownImageOn = downOn;
            this.m_ThumbImage = thumb;
            this.m_ThumbImageOn = thumbOn;
            base.BackColor = background;
            base.Invalidate();
        }

        /// <summary>
        /// 表格行超过可见行时才显示滚动条
        /// </summary>
        public void setVisible()
        {
            // The bar is hidden when every row fits; for example, 10 rows with 10 fully displayed
            // gives Maximum 0.
            base.Visible = this.Maximum > 0;
        }

        protected override int Maximum
        {
            // The largest first-row index that still fills the view. For example, 50 rows with 12
            // fully shown gives 38; the result is never negative.
            get { return this.m_Grid == null ? 0 : Math.Max(0, this.m_Grid.RowCount - this.m_Grid.DisplayedRowCount(false)); }
        }

        protected override int LargeChange
        {
            // A page is the number of fully shown rows, with a minimum of 1 so a page step always
            // moves.
            get { return this.m_Grid == null ? 1 : Math.Max(1, this.m_Grid.DisplayedRowCount(false)); }
        }

        protected override int Value
        {
            // FirstDisplayedScrollingRowIndex is -1 when no row is showing, which reads as 0 here.
            get { return this.m_Grid == null || this.m_Grid.FirstDisplayedScrollingRowIndex < 0 ? 0 : this.m_Grid.FirstDisplayedScrollingRowIndex; }
        }

        protected override void ScrollTo(int value)
        {
            if (this.m_Grid != null && this.m_Grid.RowCount > 0)
            {
                // Clamped to 0..Maximum: with Maximum 38, a request of 45 lands on 38 and -3 lands
                // on 0. An empty grid is skipped.
                this.m_Grid.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(this.Maximum, value));
            }
            base.Invalidate();
        }

        private void Grid_MouseWheel(object sender, MouseEventArgs e)
        {
            // Scrolls only when the grid has no vertical scroll bar of its own, so the grid and
            // this bar don't both move on one wheel turn.
            if (this.m_Grid.ScrollBars == ScrollBars.None || this.m_Grid.ScrollBars == ScrollBars.Horizontal)
            {
                // Moves three rows per event, and only the sign of Delta counts. An up turn
                // (positive Delta) moves towards row 0.
                this.ScrollTo(this.Value - Math.Sign(e.Delta) * 3);
            }
        }

        private void Grid_Changed(object sender, EventArgs e)
        {
            // All values are computed at paint time, so a repaint is all that is needed.
            base.Invalidate();
        }
    }
}
