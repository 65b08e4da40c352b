/*
 * Draws a two-level column header and lets the user hide or show columns from a header menu. A
 * column whose Name appears in a ColNameDictionary list gets a split header: its own text in the
 * lower half, and the group title in the upper half, centred across all on-screen columns of that
 * group. Right-clicking a header builds a checked menu from ToggleGroups, and clicking an item
 * hides or shows a whole group. Hidden indices are kept in m_UserHidden, which SetCheckedColumn
 * and the menu both write and IsColumnDefaultVisible reads. Horizontal scrolling repaints the
 * whole header row so the spanning titles move with the columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 合并列头的表格：ColNameDictionary 中每组列的上方画一个合并的组标题；
    /// 右击列头可按组（AddorDelColumnIndexByDynamic）隐藏或显示列。
    /// </summary>
    public class MergerDataGridView : XDataGridViewBase
    {
        /// <summary>
        /// Holds column positions, not names, so an entry applies to whatever column sits at that
        /// index.
        /// </summary>
        private readonly HashSet<int> m_UserHidden = new HashSet<int>();

        #region 属性
        /// <summary>合并列头：组标题 → 组内列名</summary>
        public Dictionary<string, List<string>> ColNameDictionary { get; set; }
        /// <summary>可一起隐藏/显示的列组（列序号）</summary>
        public List<int[]> AddorDelColumnIndexByDynamic { get; set; }
        /// <summary>可一起隐藏/显示的列组：起始列序号 → 列数</summary>
        public Dictionary<int, int> AddorDelColumnIndexAndCount { get; set; }
        /// <summary>可单独隐藏/显示的列（列序号）</summary>
        public List<int> AddCheckBoxByDynamic { get; set; }
        /// <summary>组标题与列标题之间横线的颜色</summary>
        public Color HeaderHorizonalLineColor { get; set; }
        /// <summary>组标题文字颜色</summary>
        public Color MergerHeaderForeColor { get; set; }
        #endregion

        /// <summary>
        /// 该列是否按默认显示（未被用户从列头菜单隐藏）
        /// </summary>
        public bool IsColumnDefaultVisible(int columnIndex)
        {
            // An index that was never hidden counts as visible, including one outside the column
            // range.
            return !this.m_UserHidden.Contains(columnIndex);
        }

        /// <summary>
        /// 列是否勾选显示（未被用户隐藏）
        /// </summary>
        public bool IsColumnCheckBoxChecked(int columnIndex)
        {
            return this.IsColumnDefaultVisible(columnIndex);
        }

        /// <summary>
        /// 按保存的设置勾选：可隐藏的列中只显示列表里的
        /// </summary>
        public void SetCheckedColumn(List<int> checkedColumns)
        {
            // Only columns that belong to some toggle group are changed; others keep their
            // visibility. Example: groups {2,3} and {5} with checkedColumns [3] show column 3 and
            // hide columns 2 and 5.
            foreach (int[] group in this.ToggleGroups())
            {
                foreach (int index in group)
                {
                    // Out-of-range saved indices are skipped, so Columns[index] is never read with
                    // a bad index.
                    if (index >= 0 && index < base.ColumnCount)
                    {
                        // checkedColumns must not be null, because Contains is called on it for
                        // each index.
                        bool show = checkedColumns.Contains(index);
                        if (show)
                        {
                            this.m_UserHidden.Remove(index);
                        }
                        else
                        {
                            this.m_UserHidden.Add(index);
                        }
                        base.Columns[index].Visible = show;
                    }
                }
            }
        }

        /// <summary>
        /// 所有可隐藏的列组
        /// </summary>
        private List<int[]> ToggleGroups()
        {
            // A new list is built on every call, from three sources in a fixed order: explicit
            // groups, then ranges, then single columns. This is also the order of the menu items,
            // and a column may appear in more than one group.
            List<int[]> groups = new List<int[]>();
            if (this.AddorDelColumnIndexByDynamic != null)
            {
                groups.AddRange(this.AddorDelColumnIndexByDynamic);
            }
            if (this.AddorDelColumnIndexAndCount != null)
            {
                foreach (KeyValuePair<int, int> pair in this.AddorDelColumnIndexAndCount)
                {
                    // A range expands from its start index. For example, key 4 with count 3
                    // becomes {4,5,6}, and a count of 0 gives an empty group that the menu skips.
                    int[] group = new int[pair.Value];
                    for (int i = 0; i < pair.Value; i++)
                    {
                        group[i] = pair.Key + i;
                    }
                    groups.Add(group);
                }
            }
            if (this.AddCheckBoxByDynamic != null)
            {
                foreach (int index in this.AddCheckBoxByDynamic)
                {
                    groups.Add(new int[] { index });
                }
            }
            return groups;
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // Base handling runs for every header click; only a right click with at least one
            // group goes on to the menu.
            base.OnColumnHeaderMouseClick(e);
            List<int[]> groups = this.ToggleGroups();
            if (e.Button != MouseButtons.Right || groups.Count == 0)
            {
                return;
            }
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (int[] group in groups)
            {
                // Each Click handler captures the array for its own menu item.
                int[] g = group;
                // The first column of a group supplies the menu text and the check mark, so a
                // group whose first index is out of range gets no item.
                if (g.Length == 0 || g[0] < 0 || g[0] >= base.ColumnCount)
                {
                    continue;
                }
                ToolStripMenuItem item = new ToolStripMenuItem(base.Columns[g[0]].HeaderText);
                item.Checked = !this.m_UserHidden.Contains(g[0]);
                item.Click += delegate
                {
                    // The group follows its first column. If that column is hidden, the whole
                    // group is shown; otherwise the whole group is hidden. For example, g={2,3}
                    // with 2 hidden and 3 shown ends with both shown.
                    bool show = this.m_UserHidden.Contains(g[0]);
                    foreach (int index in g)
                    {
                        if (index < 0 || index >= base.ColumnCount)
                        {
                            continue;
                        }
                        if (show)
                        {
                            this.m_UserHidden.Remove(index);
                        }
                        else
                        {
                            this.m_UserHidden.Add(index);
                        }
                        base.Columns[index].Visible = show;
                    }
                };
                menu.Items.Add(item);
            }
            // MousePosition is in screen coordinates, so it is converted to grid coordinates to
            // open the menu at the cursor.
            menu.Show(this, base.PointToClient(Control.MousePosition));
        }

        protected override void PaintHeader(DataGridViewCellPaintingEventArgs e)
        {
            string groupText = null;
            List<string> groupColumns = null;
            if (this.ColNameDictionary != null)
            {
                // Columns are matched to a group by Name, not HeaderText, and the first matching
                // group in enumeration order wins.
                string name = base.Columns[e.ColumnIndex].Name;
                foreach (KeyValuePair<string, List<string>> pair in this.ColNameDictionary)
                {
                    if (pair.Value != null && pair.Value.Contains(name))
                    {
                        groupText = pair.Key;
                        groupColumns = pair.Value;
                        break;
                    }
                }
            }
            // Columns that belong to no group keep the base header painting.
            if (groupText == null)
            {
                base.PaintHeader(e);
                return;
            }
            Rectangle r = e.CellBounds;
            // Splits the cell height. For example, 41 gives half 20, so the upper half covers 20
            // rows and the lower half starts at +20 with height 21.
            int half = r.Height / 2;
            Rectangle lower = new Rectangle(r.X, r.Y + half, r.Width, r.Height - half);
            using (SolidBrush brush = new SolidBrush(this.ColumnHeaderColor.IsEmpty ? e.CellStyle.BackColor : this.ColumnHeaderColor))
            {
                e.Graphics.FillRectangle(brush, r);
            }
            // 组标题横跨组内所有显示的列；每个单元格只画落在自己范围内的部分。
            Rectangle upper = Rectangle.Empty;
            // Unions the display rectangles of the visible group columns. Columns that are not on
            // screen return zero width and are left out. For example, columns at x 100–180 and
            // 180–260 give a title area of 100–260.
            foreach (string column in groupColumns)
            {
                // Columns[name] returns null for an unknown name, so a listed name with no column
                // is ignored.
                DataGridViewColumn c = base.Columns[column];
                if (c != null && c.Visible)
                {
                    Rectangle cr = base.GetCellDisplayRectangle(c.Index, -1, false);
                    if (cr.Width > 0)
                    {
                        upper = upper.IsEmpty ? cr : Rectangle.Union(upper, cr);
                    }
                }
            }
            // Keeps the group's horizontal span but takes the top and height from this cell's
            // upper half. When no group column is on screen, the span is zero width.
            upper = new Rectangle(upper.X, r.Y, upper.Width, half);
            Region oldClip = e.Graphics.Clip;
            // Each cell clips to its own bounds and draws only its slice of the centred title, so
            // adjacent cells together show one title.
            e.Graphics.SetClip(r, CombineMode.Intersect);
            TextRenderer.DrawText(e.Graphics, groupText, e.CellStyle.Font, upper, this.MergerHeaderForeColor.IsEmpty ? e.CellStyle.ForeColor : this.MergerHeaderForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            // The saved clip is put back so the lower text and the lines are not limited to the
            // title slice.
            e.Graphics.Clip = oldClip;
            TextRenderer.DrawText(e.Graphics, base.Columns[e.ColumnIndex].HeaderText, e.CellStyle.Font, lower, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            // The divider between the two halves defaults to LightGray when no colour is set.
            using (Pen pen = new Pen(this.HeaderHorizonalLineColor.IsEmpty ? Color.LightGray : this.HeaderHorizonalLineColor))
            {
                e.Graphics.DrawLine(pen, r.Left, r.Top + half, r.Right, r.Top + half);
            }
            if (!this.ColumnHeaderBottomLineColor.IsEmpty)
            {
                using (Pen pen = new Pen(this.ColumnHeaderBottomLineColor))
                {
                    e.Graphics.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                }
            }
            // Marks the cell as painted so the default header drawing does not paint over it.
            e.Handled = true;
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            // 横向滚动时组标题的位置会变，需整行重绘列头
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll && this.ColNameDictionary != null)
            {
                // The title spans several cells, so the whole header strip is invalidated rather
                // than single cells.
                base.Invalidate(new Rectangle(0, 0, base.Width, base.ColumnHeadersHeight));
            }
        }
    }
}
