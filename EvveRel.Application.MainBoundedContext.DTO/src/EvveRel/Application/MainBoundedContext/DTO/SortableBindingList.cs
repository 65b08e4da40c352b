/*
 * Extends BindingList<T> so a bound grid can sort by any property. ApplySortCore orders a snapshot
 * stably by the property value and writes it back in place. It then stores the sort state that the
 * *Core overrides report and raises one Reset so bound controls redraw. RemoveSortCore only clears
 * the flag and property; the items keep their sorted order.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 支持按列排序的绑定列表（DataGridView 点击列头或 Sort 时按属性值排序）。
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool m_isSorted;
        private ListSortDirection m_sortDirection;
        private PropertyDescriptor m_sortProperty;

        public SortableBindingList()
        {
        }

        public SortableBindingList(IList<T> list) : base(list)
        {
        }

        protected override bool SupportsSortingCore => true;

        protected override bool IsSortedCore => m_isSorted;

        protected override ListSortDirection SortDirectionCore => m_sortDirection;

        protected override PropertyDescriptor SortPropertyCore => m_sortProperty;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> sorted = new List<T>(Items);
            // Multiplying the comparison by -1 turns an ascending order into a descending one.
            int sign = direction == ListSortDirection.Ascending ? 1 : -1;
            // 稳定排序：值相同时保持原顺序；null 排在最前
            List<int> order = new List<int>();
            for (int i = 0; i < sorted.Count; i++)
                order.Add(i);
            // List.Sort is not stable, so indexes are sorted and ties fall back to the original
            // position.
            order.Sort((a, b) =>
            {
                // Comparer.Default ranks null below any value, so nulls lead an ascending sort and
                // trail a descending one. Values that aren't IComparable throw ArgumentException.
                int c = Comparer.Default.Compare(prop.GetValue(sorted[a]), prop.GetValue(sorted[b])) * sign;
                return c != 0 ? c : a.CompareTo(b);
            });
            for (int i = 0; i < order.Count; i++)
                Items[i] = sorted[order[i]];
            m_sortProperty = prop;
            m_sortDirection = direction;
            m_isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            // The direction is left unchanged, but IsSortedCore now reports false.
            m_isSorted = false;
            m_sortProperty = null;
        }
    }
}
