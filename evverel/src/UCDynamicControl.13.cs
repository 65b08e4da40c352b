/*
 * Fetches today's and statistical note counts and paged note lists through `OperateDynamic`,
 * renders the lists in a grid as master rows followed by their sub rows, and opens detail popups
 * when a note number is clicked. Each request builds a fresh `OperateDynamic`, subscribes a result
 * handler, and then starts the call. Paged results are cached in `dicPageContent` under the
 * pagination control's current page. `PerformFindNumberClick` later looks up the clicked note in
 * that cache. The two Show methods group rows by note number, sort only the master rows by the
 * grid's sorted column, and rebuild the grid's data source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using DataGridViewTriState = System.Windows.Forms.DataGridViewTriState;
using DataGridViewContentAlignment = System.Windows.Forms.DataGridViewContentAlignment;
using DataGridViewAutoSizeColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode;
using Application = System.Windows.Forms.Application;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using DataGridViewCellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle;
using DragEventArgs = System.Windows.Forms.DragEventArgs;
using Binding = System.Windows.Forms.Binding;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using galdalor.Client.BLL.Operate;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;


namespace evverel
{
    /// <summary>
    /// 动态页面UserControl
    /// </summary>
    public partial class UCDynamicControl : UCContentControl
    {
        /// <summary>
        /// Passed unchanged as the first constructor argument of every `OperationDetailForm` built
        /// in `PerformFindNumberClick`.
        /// </summary>
        private bool _isOrg = false;
        /// <summary>
        /// When null, the detail popups receive a null station id instead of `StationId`.
        /// </summary>
        private StationDTO _station;
        /// <summary>
        /// 分页查询时的每页条数
        /// </summary>
        int pageSize = 0;

        /// <summary>
        /// key为页码，value为当前页的具体内容
        /// </summary>
        private Dictionary<int, object> dicPageContent;

        /// <summary>
        /// Grid that shows master rows with their sub rows below them; its `SortedColumnIndex` and
        /// `IsDescendingSorted` decide how both Show methods order master rows.
        /// </summary>
        private MergerDataGridView MergerDataGridView;
        /// <summary>
        /// Second grid; it gets the empty source and loading state instead of `MergerDataGridView`
        /// whenever that grid is not visible.
        /// </summary>
        private XDataGridViewBase dataGridViewDynamic;
        /// <summary>
        /// Shows the number of distinct note groups found by the last render, or 0 when the list
        /// was null or empty.
        /// </summary>
        private System.Windows.Forms.Label labelResultsNumber;
        /// <summary>
        /// `CurrentPage` is the key into `dicPageContent`, and the paged callbacks set `TotalPages`
        /// from the page count they receive.
        /// </summary>
        private UCPagination pagination;
        /// <summary>
        /// These column fields are compared by `Index` against the sorted column index, to map a
        /// sort onto a DTO property or a custom comparison.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumnConsignmentListNoteNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnArrivalNoteNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnConsignmentStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnConsignmentDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnConsignmentFetchName;

        /// <summary>
        /// Finds the clicked note in the cached content of the current page and builds the matching
        /// popup: a consignment form for consignment notes, or an `OperationDetailForm` for
        /// loading, outsourcing, pick-up and arrival notes. If the page is not cached, the note is
        /// not found, or the note type has no case, nothing is shown.
        /// </summary>
        private void PerformFindNumberClick(EnumNoteType noteType, string noteNumber, Rectangle normalBounds, bool isArrival = false)
        {
            System.Windows.Forms.Form popupForm = null;
            // This check runs before the switch, so even a consignment popup, which does not use
            // the cache, needs the current page to be cached.
            if (this.dicPageContent == null || !this.dicPageContent.ContainsKey(this.pagination.CurrentPage))
            {
                return;
            }
            // The cached value is untyped; each case casts it with `as`, so a page holding a
            // different list type yields null and no popup.
            object oPageContent = this.dicPageContent[this.pagination.CurrentPage];
            switch (noteType)
            {
                case EnumNoteType.Consignment:
                    popupForm = new ConsignmentNoteForm(true, noteNumber);
                    break;
                case EnumNoteType.Loading:
                    List<StatisticsLoadingDTO> listLoadings = oPageContent as List<StatisticsLoadingDTO>;
                    if (listLoadings != null)
                    {
                        StatisticsLoadingDTO loadingInfo = listLoadings.Find(delegate(StatisticsLoadingDTO li)
                        {
                            // Sub notes are longer than 12 characters and begin with their master
                            // number, so the match uses only the first 12; for example,
                            // "12345678901201" matches the loading note "123456789012".
                            string realLoadingNumber = noteNumber;
                            if (noteNumber.Length > 12)
                            {
                                realLoadingNumber = noteNumber.Substring(0, 12);
                            }
                            return li.LoadingNoteNumber == realLoadingNumber;
                        });
                        if (loadingInfo != null)
                        {
                            // The popup gets the full clicked number, not the truncated one used
                            // for matching.
                            popupForm = new OperationDetailForm(this._isOrg, this._station == null ? (Guid?)null : this._station.StationId,
                                isArrival, noteNumber, loadingInfo);
                        }
                    }
                    break;
                case EnumNoteType.Outsourcing:
                    List<StatisticsOutsourcingDTO> listOutsourcings = oPageContent as List<StatisticsOutsourcingDTO>;
                    if (listOutsourcings != null)
                    {
                        StatisticsOutsourcingDTO outsourcingInfo = listOutsourcings.Find(delegate(StatisticsOutsourcingDTO li)
                        {
                            // Outsourcing and pick-up numbers are matched exactly, with no
                            // truncation.
                            return li.OutsourcingNoteNumber == noteNumber;
                        });
                        if (outsourcingInfo != null)
                        {
                            popupForm = new OperationDetailForm(this._isOrg, this._station == null ? (Guid?)null : this._station.StationId,
                                isArrival, outsourcingInfo);
                        }
                    }
                    break;
                case EnumNoteType.PickUp:
                    List<StatisticsPickUpDTO> listPickUps = oPageContent as List<StatisticsPickUpDTO>;
                    if (listPickUps != null)
                    {
                        StatisticsPickUpDTO pickUpInfo = listPickUps.Find(delegate(StatisticsPickUpDTO li)
                        {
                            return li.PickUpNoteNumber == noteNumber;
                        });
                        if (pickUpInfo != null)
                        {
                            popupForm = new OperationDetailForm(this._isOrg, this._station == null ? (Guid?)null : this._station.StationId,
                                isArrival, pickUpInfo);
                        }
                    }
                    break;
                case EnumNoteType.Arrival:
                    List<StatisticsArrivalDTO> listArrivals = oPageContent as List<StatisticsArrivalDTO>;
                    if (listArrivals != null)
                    {
                        StatisticsArrivalDTO arrivalInfo = listArrivals.Find(delegate(StatisticsArrivalDTO la)
                        {
                            // Same 12-character truncation as for loading notes, compared against
                            // the arrival `NoteNumber`.
                            string realArrivalNumber = noteNumber;
                            if (noteNumber.Length > 12)
                            {
                                realArrivalNumber = noteNumber.Substring(0, 12);
                            }
                            return la.NoteNumber == realArrivalNumber;
                        });
                        if (arrivalInfo != null)
                        {
                            // This constructor overload takes no `isArrival` flag, so that
                            // parameter has no effect for arrival notes.
                            popupForm = new OperationDetailForm(this._isOrg, this._station == null ? (Guid?)null : this._station.StationId,
                                noteNumber, arrivalInfo);
                        }
                    }
                    break;
                default:
                    break;
            }
            if (popupForm != null)
            {
                // Only detail forms are placed over the clicked cell's bounds; any other form is
                // requested with `true` and no bounds.
                if (popupForm.GetType() == typeof(OperationDetailForm))
                {
                    // The detail form takes this control's size, and `normalBounds` (in this
                    // control's coordinates) marks its transparent area.
                    popupForm.Size = this.Size;
                    (popupForm as OperationDetailForm).SetTransparencyRectangle(normalBounds);

                    #region 设置popup窗体的位置（将当前位置转化为在父窗体中的位置）

                    // The bounds go from control coordinates to screen and then to parent-form
                    // client coordinates; for example, a control at (200,100) inside its form
                    // turns (10,5) into (210,105).
                    Point posInParentForm = this.PointToScreen(normalBounds.Location);
                    Point posInCurrentForm = this.ParentForm.PointToClient(posInParentForm);
                    normalBounds.Location = posInCurrentForm;

                    #endregion
                    RequestShowPopupForm(popupForm, false, normalBounds);
                }
                else
                {
                    RequestShowPopupForm(popupForm, true);
                }
                // The form is disposed as soon as `RequestShowPopupForm` returns, so that call
                // must be done with it by then.
                popupForm.Dispose();
            }
        }

        /// <summary>
        /// 显示已执行
        /// </summary>
        private void ShowListWithExecuted(List<StatisticsLoadingDTO> list)
        {
            // The grid is cleared first, so a null or empty list leaves it empty with a count of
            // 0.
            this.MergerDataGridView.DataSource = new List<object>();
            if (list != null && list.Count > 0)
            {
                List<string> listLoadingSubNumber = new List<string>();
                List<StatisticsLoadingDTO> listMasterLoading = new List<StatisticsLoadingDTO>();
                Dictionary<string, List<StatisticsLoadingDTO>> dicConvertedLoading = new Dictionary<string, List<StatisticsLoadingDTO>>();
                // Rows without a sub number are masters; every loading number gets a dictionary
                // entry whose list collects only its sub rows. For example, A, A-1, A-2, B, B-1
                // gives masters [A,B], A→[A-1,A-2] and B→[B-1].
                foreach (StatisticsLoadingDTO item in list)
                {
                    if (String.IsNullOrEmpty(item.LoadingNoteSubNumber))
                    {
                        listMasterLoading.Add(item);
                        if (!dicConvertedLoading.ContainsKey(item.LoadingNoteNumber))
                        {
                            List<StatisticsLoadingDTO> listConvertedLoading = new List<StatisticsLoadingDTO>();
                            dicConvertedLoading.Add(item.LoadingNoteNumber, listConvertedLoading);
                        }
                    }
                    else
                    {
                        // Sub numbers already seen anywhere in the list are skipped, so a repeated
                        // sub row is listed once.
                        if (listLoadingSubNumber.Contains(item.LoadingNoteSubNumber))
                        {
                            continue;
                        }
                        listLoadingSubNumber.Add(item.LoadingNoteSubNumber);
                        if (dicConvertedLoading.ContainsKey(item.LoadingNoteNumber))
                        {
                            dicConvertedLoading[item.LoadingNoteNumber].Add(item);
                        }
                        else
                        {
                            List<StatisticsLoadingDTO> listConvertedLoading = new List<StatisticsLoadingDTO>() { item };
                            dicConvertedLoading.Add(item.LoadingNoteNumber, listConvertedLoading);
                        }
                    }
                }

                // Only master rows are sorted; sub rows are appended after their master later, so
                // they follow it in whatever order the sort gives.
                if (this.MergerDataGridView.SortedColumnIndex >= 0)
                {
                    string sortPropertyName = this.MergerDataGridView.Columns[this.MergerDataGridView.SortedColumnIndex].DataPropertyName;
                    bool desc = this.MergerDataGridView.IsDescendingSorted;
                    // The note-number and state columns sort by the named property through
                    // reflection; the date and fetch-name columns sort directly and clear
                    // `sortPropertyName` so the reflection sort is skipped.
                    if (this.MergerDataGridView.SortedColumnIndex == this.dataGridViewLinkColumnConsignmentListNoteNumber.Index)
                    {
                        sortPropertyName = "LoadingNoteNumber";
                    }
                    else if (this.MergerDataGridView.SortedColumnIndex == this.dataGridViewTextBoxColumnConsignmentStateName.Index)
                    {
                        sortPropertyName = "LoadingNoteState";
                    }
                    else if (this.MergerDataGridView.SortedColumnIndex == this.dataGridViewTextBoxColumnConsignmentDate.Index)
                    {
                        sortPropertyName = string.Empty;
                        listMasterLoading.Sort(delegate(StatisticsLoadingDTO a, StatisticsLoadingDTO b)
                        {
                            return DateTime.Compare(a.LoadingDate, b.LoadingDate) * (desc ? -1 : 1);
                        });

                    }
                    else if (this.MergerDataGridView.SortedColumnIndex == this.dataGridViewTextBoxColumnConsignmentFetchName.Index)
                    {
                        sortPropertyName = string.Empty;
                        listMasterLoading.Sort(delegate(StatisticsLoadingDTO a, StatisticsLoadingDTO b)
                        {
                            return string.Compare(a.FetchEmployeeName, b.FetchEmployeeName) * (desc ? -1 : 1);
                        });
                    }
                    if (!String.IsNullOrEmpty(sortPropertyName))
                    {
                        // If the column's data property does not exist on the DTO, `info` is null
                        // and the masters keep their input order.
                        PropertyInfo info = typeof(StatisticsLoadingDTO).GetProperty(sortPropertyName);
                        if (info != null)
                        {
                            listMasterLoading.Sort(delegate(StatisticsLoadingDTO a, StatisticsLoadingDTO b)
                            {
                                // Multiplying by -1 reverses the order for a descending sort.
                                // `List.Sort` is not stable, so masters with equal keys may change
                                // places.
                                return this.CompareObject(info.GetValue(a, null), info.GetValue(b, null), info.PropertyType) * (desc ? -1 : 1);
                            });
                        }
                    }
                }

                // The count is taken over dictionary keys, so a group with sub rows but no master
                // row is counted even though no row is shown for it.
                this.labelResultsNumber.Text = String.Format("共{0}张发货单", dicConvertedLoading.Count);
                List<StatisticsLoadingDTO> listDs = new List<StatisticsLoadingDTO>();
                foreach (StatisticsLoadingDTO item in listMasterLoading)
                {
                    listDs.Add(item);
                    // Sub rows are appended only when a group has at least two; with the example
                    // above, rows are A, A-1, A-2, B, and B-1 is not listed.
                    if (dicConvertedLoading.ContainsKey(item.LoadingNoteNumber) && dicConvertedLoading[item.LoadingNoteNumber] != null
                        && dicConvertedLoading[item.LoadingNoteNumber].Count > 1)
                    {
                        foreach (StatisticsLoadingDTO subItem in dicConvertedLoading[item.LoadingNoteNumber])
                        {
                            // Sub rows are new DTOs carrying only the number, sub number, arrival
                            // station and state, so the other columns stay blank for them.
                            StatisticsLoadingDTO subLoading = new StatisticsLoadingDTO();
                            subLoading.LoadingNoteNumber = subItem.LoadingNoteNumber;
                            subLoading.LoadingNoteSubNumber = subItem.LoadingNoteSubNumber;
                            subLoading.ArrivalStationName = subItem.ArrivalStationName;
                            subLoading.LoadingNoteState = subItem.LoadingNoteState;
                            listDs.Add(subLoading);
                        }
                    }
                }
                this.MergerDataGridView.DataSource = listDs;
                return;
            }
            this.labelResultsNumber.Text = String.Format("共{0}张发货单", 0);

        }

        /// <summary>
        /// 显示待执行
        /// </summary>
        private void ShowListWithWaitExecution(List<StatisticsArrivalDTO> list)
        {
            // Clears the grid first, like the executed view; an empty input ends with a count of
            // 0.
            this.MergerDataGridView.DataSource = new List<object>();
            if (list != null && list.Count > 0)
            {
                List<StatisticsArrivalDTO> listMasterArrival = new List<StatisticsArrivalDTO>();
                Dictionary<string, List<StatisticsArrivalDTO>> dicConvertedArrivals = new Dictionary<string, List<StatisticsArrivalDTO>>();
                foreach (StatisticsArrivalDTO item in list)
                {
                    // Formatting turns a null `NoteNumber` into an empty string, which is then
                    // treated as a master number.
                    string noteNumber = String.Format("{0}", item.NoteNumber);
                    // Numbers of up to 12 characters are masters; longer ones are grouped under
                    // their first 12 characters. For example, "123456789012A" joins the group of
                    // "123456789012".
                    if (noteNumber.Length <= 12)
                    {
                        listMasterArrival.Add(item);
                        if (!dicConvertedArrivals.ContainsKey(noteNumber))
                        {
                            List<StatisticsArrivalDTO> listConvertedLoading = new List<StatisticsArrivalDTO>();
                            dicConvertedArrivals.Add(noteNumber, listConvertedLoading);
                        }
                    }
                    else
                    {
                        if (dicConvertedArrivals.ContainsKey(noteNumber.Substring(0, 12)))
                        {
                            dicConvertedArrivals[noteNumber.Substring(0, 12)].Add(item);
                        }
                        else
                        {
                            List<StatisticsArrivalDTO> listConvertedLoading = new List<StatisticsArrivalDTO>() { item };
                            dicConvertedArrivals.Add(noteNumber.Substring(0, 12), listConvertedLoading);
                        }
                    }
                }
                // Here the count is set before sorting. It counts groups, including groups that
                // have only sub rows.
                this.labelResultsNumber.Text = String.Format("共{0}张到达单", dicConvertedArrivals.Count);
                if (this.MergerDataGridView.SortedColumnIndex >= 0)
                {
                    string sortPropertyName = this.MergerDataGridView.Columns[this.MergerDataGridView.SortedColumnIndex].DataPropertyName;
                    bool desc = this.MergerDataGridView.IsDescendingSorted;
                    // Only the note-number column is remapped; any other column sorts by its own
                    // `DataPropertyName` if the DTO has that property.
                    if (this.MergerDataGridView.SortedColumnIndex == this.dataGridViewTextBoxColumnArrivalNoteNumber.Index)
                    {
                        sortPropertyName = "NoteNumber";
                    }
                    if (!String.IsNullOrEmpty(sortPropertyName))
                    {
                        PropertyInfo info = typeof(StatisticsArrivalDTO).GetProperty(sortPropertyName);
                        if (info != null)
                        {
                            listMasterArrival.Sort(delegate(StatisticsArrivalDTO a, StatisticsArrivalDTO b)
                            {
                                return this.CompareObject(info.GetValue(a, null), info.GetValue(b, null), info.PropertyType) * (desc ? -1 : 1);
                            });
                        }
                    }
                }
                List<StatisticsArrivalDTO> listDs = new List<StatisticsArrivalDTO>();
                foreach (StatisticsArrivalDTO item in listMasterArrival)
                {
                    listDs.Add(item);
                    // The group lookup uses the master's raw `NoteNumber`, which is its
                    // 12-or-fewer-character key. Groups with fewer than two sub rows add nothing.
                    if (dicConvertedArrivals.ContainsKey(item.NoteNumber) && dicConvertedArrivals[item.NoteNumber] != null
                        && dicConvertedArrivals[item.NoteNumber].Count > 1)
                    {
                        foreach (StatisticsArrivalDTO subItem in dicConvertedArrivals[item.NoteNumber])
                        {
                            // Sub rows copy only the note number and station name.
                            StatisticsArrivalDTO subLoading = new StatisticsArrivalDTO();
                            subLoading.NoteNumber = subItem.NoteNumber;
                            subLoading.StationName = subItem.StationName;
                            listDs.Add(subLoading);
                        }
                    }
                }
                this.MergerDataGridView.DataSource = listDs;
                return;
            }
            this.labelResultsNumber.Text = String.Format("共{0}张到达单", 0);

        }

        /// <summary>
        /// Compares two property values for sorting: nulls come first (null vs null is 0), dates
        /// compare as `DateTime`, numeric and enum values compare as `double`, and anything else
        /// compares by its trimmed string.
        /// </summary>
        private int CompareObject(object source, object target, Type type)
        {
            if (source == null)
            {
                if (target == null) { return 0; }
                else { return -1; }
            }
            if (target == null) { return 1; }
            // A `DateTime?` arrives boxed as a plain `DateTime` (nulls were handled above), so
            // `CompareTo(object)` receives a `DateTime`.
            if (type == typeof(DateTime) || type == typeof(DateTime?)) { return Convert.ToDateTime(source).CompareTo(target); }
            // `int`, `long` and `decimal` values compare numerically; for example, 10 vs 9 gives 1
            // here, while as strings "10" would sort before "9".
            if (type.IsPrimitive
                || type.IsEnum
                || type == typeof(decimal?)
                || type == typeof(decimal)
                || type == typeof(int?)
                || type == typeof(long?))
            {
                return Convert.ToDouble(source).CompareTo(Convert.ToDouble(target));
            }
            // The string comparison is culture-sensitive, and surrounding spaces are ignored.
            return string.Compare(source.ToString().Trim(), target.ToString().Trim());
        }

        /// <summary>
        /// 执行获取今日托运单总数。
        /// </summary>
        /// <param name="queryType">操作员ID或者站点ID两种</param>
        /// <param name="queryKey">操作员ID或者站点ID的字符串值，主要是用于传给BLL的参数</param>
        private void PerformGetTodayConsignmentListCount(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey)
        {
            // A new `OperateDynamic` per call means handlers never pile up across requests. The
            // handler is attached before the call, so the result is caught even if it is raised
            // during the call.
            OperateDynamic operate = new OperateDynamic();
            operate.OnGetTodayConsignmentListCount += new OperateDynamic.GetConsignmentListCountHandler(operate_OnGetTodayConsignmentListCount);
            operate.GetTodayConsignmentListCount(queryType, queryKey);
        }

        /// <summary>
        /// 执行获取今日发货单总数。
        /// </summary>
        /// <param name="queryType">操作员ID或者站点ID两种</param>
        /// <param name="queryKey">操作员ID或者站点ID的字符串值，主要是用于传给BLL的参数</param>
        private void PerformGetTodayLoadingListCount(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey)
        {
            OperateDynamic operate = new OperateDynamic();
            operate.OnGetTodayLoadingListCount += new OperateDynamic.GetLoadingListCountHandler(operate_OnGetTodayLoadingListCount);
            operate.GetTodayLoadingListCount(queryType, queryKey);
        }

        /// <summary>
        /// 执行获取今日再送单总数。
        /// </summary>
        /// <param name="queryType">操作员ID或者站点ID两种</param>
        /// <param name="queryKey">操作员ID或者站点ID的字符串值，主要是用于传给BLL的参数</param>
        private void PerformGetTodayReconsignmentListCount(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey)
        {
            OperateDynamic operate = new OperateDynamic();
            operate.OnGetTodayReconsignmentListCount += new OperateDynamic.GetReconsignmentListCountHandler(operate_OnGetTodayReconsignmentListCount);
            operate.GetTodayReconsignmentListCount(queryType, queryKey);
        }

        /// <summary>
        /// 执行获取今日转货单总数。
        /// </summary>
        /// <param name="queryType">操作员ID或者站点ID两种</param>
        /// <param name="queryKey">操作员ID或者站点ID的字符串值，主要是用于传给BLL的参数</param>
        private void PerformGetTodayOutsourcingListCount(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey)
        {
            OperateDynamic operate = new OperateDynamic();
            operate.OnGetTodayOutsourcingListCount += new OperateDynamic.GetOutsourcingListCountHandler(operate_OnGetTodayOutsourcingListCount);
            operate.GetTodayOutsourcingListCount(queryType, queryKey);
        }

        /// <summary>
        /// 执行获取今日提货单总数。
        /// </summary>
        /// <param name="queryType">操作员ID或者站点ID两种</param>
        /// <param name="queryKey">操作员ID或者站点ID的字符串值，主要是用于传给BLL的参数</param>
        private void PerformGetTodayPickUpListCount(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey)
        {
            OperateDynamic operate = new OperateDynamic();
            operate.OnGetTodayPickUpListCount += new OperateDynamic.GetPickUpListCountHandler(operate_OnGetTodayPickUpListCount);
            operate.GetTodayPickUpListCount(queryType, queryKey);
        }

        /// <summary>
        /// 获取托运单统计总数
        /// </summary>
        private void PerformGetStatisticsConsignmentListCount(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey, DateTime dtRefTime, EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType statisticsTimeType)
        {
            // The statistics count methods follow the same subscribe-then-call pattern, also
            // passing the reference time and the statistics period type.
            OperateDynamic operate = new OperateDynamic();
            operate.OnGetStatisticsConsignmentListCount += new OperateDynamic.GetConsignmentListCountHandler(operate_OnGetStatisticsConsignmentListCount);
            operate.GetStatisticsConsignmentListCount(queryType, queryKey, dtRefTime, statisticsTimeType);
        }

        /// <summary>
        /// 获取发货单统计总数
        /// </summary>
        private void PerformGetStatisticsLoadingListCount(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey, DateTime dtRefTime, EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType statisticsTimeType)
        {
            OperateDynamic operate = new OperateDynamic();
            operate.OnGetStatisticsLoadingListCount += new OperateDynamic.GetLoadingListCountHandler(operate_OnGetStatisticsLoadingListCount);
            operate.GetStatisticsLoadingListCount(queryType, queryKey, dtRefTime, statisticsTimeType);
        }

        /// <summary>
        /// 执行获取再送单统计总数
        /// </summary>
        private void PerformGetStatisticsReconsignmentListCount(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey, DateTime dtRefTime, EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType statisticsTimeType)
        {
            OperateDynamic operate = new OperateDynamic();
            operate.OnGetStatisticsReconsignmentListCount += new OperateDynamic.GetReconsignmentListCountHandler(operate_OnGetStatisticsReconsignmentListCount);
            operate.GetStatisticsReconsignmentListCount(queryType, queryKey, dtRefTime, statisticsTimeType);
        }

        /// <summary>
        /// 执行获取转货单统计总数
        /// </summary>
        private void PerformGetStatisticsOutsourcingListCount(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey, DateTime dtRefTime, EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType statisticsTimeType)
        {
            OperateDynamic operate = new OperateDynamic();
            operate.OnGetStatisticsOutsourcingListCount += new OperateDynamic.GetOutsourcingListCountHandler(operate_OnGetStatisticsOutsourcingListCount);
            operate.GetStatisticsOutsourcingListCount(queryType, queryKey, dtRefTime, statisticsTimeType);
        }

        /// <summary>
        /// 执行获取提货单统计总数
        /// </summary>
        private void PerformGetStatisticsPickUpListCount(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey, DateTime dtRefTime, EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType statisticsTimeType)
        {
            OperateDynamic operate = new OperateDynamic();
            operate.OnGetStatisticsPickUpListCount += new OperateDynamic.GetPickUpListCountHandler(operate_OnGetStatisticsPickUpListCount);
            operate.GetStatisticsPickUpListCount(queryType, queryKey, dtRefTime, statisticsTimeType);
        }

        /// <summary>
        /// 执行获取到达单统计总数
        /// </summary>
        private void PerformGetStatisticsArrivalListCount(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey, DateTime dtRefTime, EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType statisticsTimeType)
        {
            OperateDynamic operate = new OperateDynamic();
            operate.OnGetStatisticsArrivalListCount += new OperateDynamic.GetArrivalListCountHandler(operate_OnGetStatisticsArrivalListCount);
            operate.GetStatisticsArrivalListCount(queryType, queryKey, dtRefTime, statisticsTimeType);
        }

        /// <summary>
        /// 执行分页查询今日托运单。
        /// </summary>
        /// <param name="queryType">操作员ID或者站点ID两种</param>
        /// <param name="queryKey">操作员ID或者站点ID的字符串值，主要是用于传给BLL的参数</param>
        /// <param name="pageIndex">指定第几页，如果想要默认值，则为null</param>
        private void PerformGetTodayConsignmentListByPage(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey, int? pageIndex, Dictionary<string, string> orderList)
        {
            // Called with `false` before the request and with `true` when the callback runs.
            this.ShowProgressBarForLMS(false);
            OperateDynamic operate = new OperateDynamic();
            // The anonymous handler captures `pageIndex`, so the page number can be resolved when
            // the result arrives.
            operate.OnGetTodayConsignmentListByPage +=
                delegate(int pageCount, List<StatisticsLoadingDTO> list)
                {
                    this.ShowProgressBarForLMS(true);
                    // A null `pageIndex` means the page currently shown by the pagination control.
                    // `CurrentPage` is only assigned when it differs.
                    int currentPage = pageIndex ?? this.pagination.CurrentPage;
                    // The callback's first argument is the total page count.
                    if (this.pagination.CurrentPage != currentPage)
                    {
                        this.pagination.CurrentPage = currentPage;
                    }
                    this.pagination.TotalPages = pageCount;

                    // The cache is created lazily and a refreshed page overwrites its earlier
                    // list, so `PerformFindNumberClick` always sees the latest rows for that page.
                    if (this.dicPageContent == null)
                    {
                        this.dicPageContent = new Dictionary<int, object>();
                    }
                    if (this.dicPageContent.ContainsKey(currentPage))
                    {
                        this.dicPageContent[currentPage] = list;
                    }
                    else
                    {
                        this.dicPageContent.Add(currentPage, list);
                    }
                    // Consignment results arrive as loading DTOs and are rendered through the
                    // executed-list grouping.
                    this.ShowListWithExecuted(list);
                    this.enableControls();
                };
            // Whichever grid is visible is emptied and set to its loading state before the
            // request, and the callback replaces its data.
            if (this.MergerDataGridView.Visible)
            {
                this.MergerDataGridView.DataSource = new List<object>();
                this.MergerDataGridView.IsShowLoading = true;
            }
            else
            {
                this.dataGridViewDynamic.DataSource = new List<object>();
                this.dataGridViewDynamic.IsShowLoading = true;
            }
            // Every request sends pageSize 0; no callback changes it.
            operate.GetTodayConsignmentListByPage(queryType, queryKey, pageIndex, this.pageSize, null, null, orderList);
        }

        /// <summary>
        /// 执行查询今日发货单。
        /// </summary>
        /// <param name="queryType">操作员ID或者站点ID两种</param>
        /// <param name="queryKey">操作员ID或者站点ID的字符串值，主要是用于传给BLL的参数</param>
        /// <param name="pageIndex">指定第几页，如果想要默认值，则为null</param>
        private void PerformGetTodayLoadingListByPage(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey, int? pageIndex, Dictionary<string, string> orderList)
        {
            this.ShowProgressBarForLMS(false);
            OperateDynamic operate = new OperateDynamic();
            // Results for this request are handled by `operate_OnGetTodayLoadingListByPage`, not
            // by an inline delegate.
            operate.OnGetTodayLoadingListByPage += new OperateDynamic.GetLoadingListByPageHandler(operate_OnGetTodayLoadingListByPage);
            if (this.MergerDataGridView.Visible)
            {
                this.MergerDataGridView.DataSource = new List<object>();
                this.MergerDataGridView.IsShowLoading = true;
            }
            else
            {
                this.dataGridViewDynamic.DataSource = new List<object>();
                this.dataGridViewDynamic.IsShowLoading = true;
            }
            // The request always uses this fixed order, `Id` descending then `LoadingNoteNumber`
            // descending, and null paging arguments, whatever `pageIndex` and `orderList` hold.
            Dictionary<string, string> orderInfo = new Dictionary<string, string>();
            orderInfo.Add("Id", "desc");
            orderInfo.Add("LoadingNoteNumber", "desc");
            operate.GetTodayLoadingListByPage(queryType, queryKey, null, null, null, null, orderInfo);
        }

        /// <summary>
        /// 执行分页查询今日再送单。
        /// </summary>
        /// <param name="queryType">操作员ID或者站点ID两种</param>
        /// <param name="queryKey">操作员ID或者站点ID的字符串值，主要是用于传给BLL的参数</param>
        /// <param name="pageIndex">指定第几页，如果想要默认值，则为null</param>
        private void PerformGetTodayReconsignmentListByPage(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType queryType, string queryKey, int? pageIndex, Dictionary<string, string> orderList)
        {
            this.ShowProgressBarForLMS(false);
            OperateDynamic operate = new OperateDynamic();
            // Same flow as the consignment paging: resolve the page, update the pagination, cache
            // the list, render it grouped, then re-enable controls.
            operate.OnGetTodayReconsignmentListByPage +=
                delegate(int pageCount, List<StatisticsLoadingDTO> list)
                {
                    this.ShowProgressBarForLMS(true);
                    int currentPage = pageIndex ?? this.pagination.CurrentPage;
                    if (this.pagination.CurrentPage != currentPage)
                    {
                        this.pagination.CurrentPage = currentPage;
                    }
                    this.pagination.TotalPages = pageCount;
                    if (this.dicPageContent == null)
                    {
                        this.dicPageContent = new Dictionary<int, object>();
                    }
                    if (this.dicPageContent.ContainsKey(currentPage))
                    {
                        this.dicPageContent[currentPage] = list;
                    }
                    else
                    {
                        this.dicPageContent.Add(currentPage, list);
                    }
                    this.ShowListWithExecuted(list);
                    this.enableControls();
                };
            if (this.MergerDataGridView.Visible)
            {
                this.MergerDataGridView.DataSource = new List<object>();
                this.MergerDataGridView.IsShowLoading = true;
            }
            else
            {
                this.dataGridViewDynamic.DataSource = new List<object>();
                this.dataGridViewDynamic.IsShowLoading = true;
            }
            // Unlike the loading query, this one forwards `pageIndex`, `pageSize` and the caller's
            // `orderList`.
            operate.GetTodayReconsignmentListByPage(queryType, queryKey, pageIndex, this.pageSize, null, null, orderList);
        }
    }
}
