/*
 * Fills an order grid from asynchronous query results and keeps the grid's checked columns in
 * local configuration. Most query methods follow the same order. They create an OperateDynamic and
 * attach a callback before sending the request. In paged mode they also clear whichever of
 * dgvOrder or _dgvOrderService is visible and show its loading indicator before the request. When
 * a callback gets records, it wraps each one in a DataGridViewRow, styled from the record's status
 * text and tagged with the record, and binds those rows to the visible grid. When
 * isStatisticsQuery is set, the statistics queries skip the grid reset and ask for all rows
 * without paging. A config key chosen from _dynamicType and _isScale decides where the checked
 * column indexes are saved and loaded, as a '*'-separated list.
 */
using galdalor;
using galdalor.Client.BLL.Operate;
using galdalor.Client.PublicResource;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DBOperatorLib;
namespace evverel
{
    public partial class UCDynamicControl : UCContentControl
    {
        #region 方法
        /// <summary>
        /// 根据查询分页大小获取今日外请数据
        /// </summary>
        /// <param name="queryType">查询类型</param>
        /// <param name="queryContent">查询内容(包括模糊查询)</param>
        /// <param name="pageIndex">当前页(若要查询全部数据，则设置它为null)，因为查询为拼音，中文，数字模糊查询，所以pageIndex为NULL会查全部数据</param>
        private void GetTodayOutsourcingList(QueryType queryType, string queryContent, int? pageIndex, Dictionary<string, string> orderList)
        {
            // Starts the grid's loading state before anything else. The results of this query
            // arrive through the named handler GetTodayOutsourcingList_OnOperateSucceed, not
            // through an inline delegate like the other queries use.
            LoadDataGridViewStart(false);
            OperateDynamic operateDynamic = new OperateDynamic();
            // Each query builds a new OperateDynamic, so handlers attached here do not pile up
            // from one query to the next. The handler is attached before the request is sent so
            // that no completion can be missed.
            operateDynamic.OnGetTodayOutsourcingListByPage += new OperateDynamic.GetOutsourcingListByPageHandler(GetTodayOutsourcingList_OnOperateSucceed);
            // Only the grid that is currently shown is reset. Binding an empty list removes the
            // previous rows, so stale data does not sit under the loading indicator while the
            // request runs.
            if (this.dgvOrder.Visible)
            {
                this.dgvOrder.DataSource = new List<object>();
                this.dgvOrder.IsShowLoading = true;
            }
            else
            {
                this._dgvOrderService.DataSource = new List<object>();
                this._dgvOrderService.IsShowLoading = true;
            }
            // The third and fourth arguments take the page index and page size in the other
            // queries. Both are null here, so the whole list is requested, and orderList is passed
            // on as a dictionary of field name to sort direction.
            operateDynamic.GetTodayOutsourcingListByPage(queryType, queryContent, null, null, null, null, orderList);
        }
        /// <summary>
        /// 根据查询分页大小获取今日提货数据
        /// </summary>
        /// <param name="queryType">查询类型</param>
        /// <param name="queryContent">查询内容(包括模糊查询)</param>
        /// <param name="pageIndex">当前页(若要查询全部数据，则设置它为null)，因为查询为拼音，中文，数字模糊查询，所以pageIndex为NULL会查全部数据</param>
        private void GetTodayPickUpList(QueryType queryType, string queryContent, int? pageIndex, Dictionary<string, string> orderList)
        {
            // Unlike the outsourcing query, the results are handled by an inline delegate, which
            // captures pageIndex so it can be shown on the paged grid when the data arrives.
            LoadDataGridViewStart(false);
            OperateDynamic operateDynamic = new OperateDynamic();
            // The delegate runs when OperateDynamic raises its pick-up event with the result list.
            operateDynamic.OnGetTodayPickUpListByPage += new OperateDynamic.GetPickUpListByPageHandler(
                delegate(List<PickUp> PickUpList)
                {
                    // The loading state ends before the result is checked, so a null or empty list
                    // also clears it. In that case the grid keeps the empty list bound before the
                    // request.
                    LoadDataGridViewEnd();
                    if (PickUpList != null && PickUpList.Count > 0)
                    {
                        List<DataGridViewRow> dataGridViewRowList = new List<DataGridViewRow>();
                        DataGridViewRow dataGridViewRow = null;
                        foreach (PickUp pickUp in PickUpList)
                        {
                            dataGridViewRow = new DataGridViewRow();
                            // SetDynamicStyle supplies the row through its out parameter. For
                            // pick-ups, the style comes from DistributeStatusDesc; the other
                            // record types use StatusDesc.
                            SetDynamicStyle(pickUp.DistributeStatusDesc, out dataGridViewRow); 
                            // The source record is stored in Tag, so code that handles a selected
                            // row can reach the entity behind it.
                            dataGridViewRow.Tag = pickUp;
                            dataGridViewRowList.Add(dataGridViewRow);
                        }
                        // The visible grid decides where the rows go. Only _dgvOrderService is
                        // given a page number.
                        if (this.dgvOrder.Visible)
                        {
                            dgvOrder.DataSource = dataGridViewRowList;
                        }
                        else
                        {
                            // A null pageIndex, which means all data was requested, is shown as
                            // page 0. For example, pageIndex 3 shows 3 and null shows 0.
                            _dgvOrderService.PageIndex = pageIndex.HasValue ? pageIndex.Value : 0;
                            _dgvOrderService.DataSource = dataGridViewRowList;
                        }

                    }
                }
                );
            if (this.dgvOrder.Visible)
            {
                this.dgvOrder.DataSource = new List<object>();
                this.dgvOrder.IsShowLoading = true;
            }
            else
            {
                this._dgvOrderService.DataSource = new List<object>();
                this._dgvOrderService.IsShowLoading = true;
            }

            // pageSize is a field of the class, so every paged query here uses the same page size,
            // and pageIndex is passed through unchanged.
            operateDynamic.GetTodayPickUpListByPage(queryType, queryContent, pageIndex, pageSize, null, null, orderList);
        }
        /// <summary>
        /// 根据查询分页大小获取历史统计托运数据
        /// </summary>
        /// <param name="queryType">查询类型</param>
        /// <param name="queryContent">查询内容(包括模糊查询)</param> 
        /// <param name="pageIndex">当前页(若要查询全部数据，则设置它为null)，因为查询为拼音，中文，数字模糊查询，所以pageIndex为NULL会查全部数据</param>
        private void GetStatisticsConsignmentList(QueryType queryType, string queryContent, DateTime startDate, StatisticsTimeType statisticsTimeType, int? pageIndex, Dictionary<string, string> orderList)
        {
            // Same flow for consignment statistics, with startDate and statisticsTimeType added to
            // narrow the period.
            LoadDataGridViewStart(false);
            OperateDynamic operateDynamic = new OperateDynamic();
            // Consignment rows are styled from StatusDesc and bound to dgvOrder or
            // _dgvOrderService. Unlike the today pick-up query, no PageIndex is set on the service
            // grid.
            operateDynamic.OnGetStatisticsConsignmentListByPage += new OperateDynamic.GetConsignmentListByPageHandler(
                delegate(List<Consignment> consignmentList)
                {
                    LoadDataGridViewEnd();
                    if (consignmentList != null && consignmentList.Count > 0)
                    {
                        List<DataGridViewRow> dataGridViewRowList = new List<DataGridViewRow>();
                        DataGridViewRow dataGridViewRow = null;
                        foreach (Consignment consignment in consignmentList)
                        {
                            dataGridViewRow = new DataGridViewRow();
                            SetDynamicStyle(consignment.StatusDesc, out dataGridViewRow);
                            dataGridViewRow.Tag = consignment;
                            dataGridViewRowList.Add(dataGridViewRow);
                        }
                        if (this.dgvOrder.Visible)
                        {
                            dgvOrder.DataSource = dataGridViewRowList;
                        }
                        else
                        {
                            this._dgvOrderService.DataSource = dataGridViewRowList;
                        }

                    }
                }
                );
            // In statistics mode, the request goes out at once with null paging arguments, so all
            // rows for the period are fetched. The return skips the grid reset and loading
            // indicator below, but the callback above still binds the rows.
            if (this.isStatisticsQuery)
            {
                operateDynamic.GetStatisticsConsignmentListByPage(queryType, queryContent, startDate, statisticsTimeType, null, null, null, null, orderList);
                return;
            }
            if (this.dgvOrder.Visible)
            {
                this.dgvOrder.DataSource = new List<object>();
                this.dgvOrder.IsShowLoading = true;
            }
            else
            {
                this._dgvOrderService.DataSource = new List<object>();
                this._dgvOrderService.IsShowLoading = true;
            }

            // Paged request: pageIndex and the class-wide pageSize go in the slots that statistics
            // mode leaves null.
            operateDynamic.GetStatisticsConsignmentListByPage(queryType, queryContent, startDate, statisticsTimeType, pageIndex, pageSize, null, null, orderList);
        }
        /// <summary>
        /// 根据查询分页大小获取历史统计发货数据
        /// </summary>
        /// <param name="queryType">查询类型</param>
        /// <param name="queryContent">查询内容(包括模糊查询)</param> 
        /// <param name="pageIndex">当前页(若要查询全部数据，则设置它为null)，因为查询为拼音，中文，数字模糊查询，所以pageIndex为NULL会查全部数据</param>
        private void GetStatisticsLoadingList(QueryType queryType, string queryContent, DateTime startDate, StatisticsTimeType statisticsTimeType, int? pageIndex, Dictionary<string, string> orderList)
        {
            LoadDataGridViewStart(false);
            OperateDynamic operateDynamic = new OperateDynamic();
            // Loading records are turned into styled, tagged rows the same way as consignments.
            operateDynamic.OnGetStatisticsLoadingListByPage += new OperateDynamic.GetLoadingListByPageHandler(
                delegate(List<Loading> loadingList)
                {
                    LoadDataGridViewEnd();
                    if (loadingList != null && loadingList.Count > 0)
                    {
                        List<DataGridViewRow> dataGridViewRowList = new List<DataGridViewRow>();
                        DataGridViewRow dataGridViewRow = null;
                        foreach (Loading loading in loadingList)
                        {
                            dataGridViewRow = new DataGridViewRow();
                            SetDynamicStyle(loading.StatusDesc, out dataGridViewRow);
                            dataGridViewRow.Tag = loading;
                            dataGridViewRowList.Add(dataGridViewRow);
                        }
                        if (this.dgvOrder.Visible)
                        {
                            dgvOrder.DataSource = dataGridViewRowList;
                        }
                        else
                        {
                            this._dgvOrderService.DataSource = dataGridViewRowList;
                        }
                    }
                }
                );
            // Statistics mode fetches every loading record for the period, unpaged, sorted by the
            // caller's orderList.
            if (isStatisticsQuery)
            {
                operateDynamic.GetStatisticsLoadingListByPage(queryType, queryContent, startDate, statisticsTimeType, null, null, null, null, orderList);
                return;
            }
            if (this.dgvOrder.Visible)
            {
                this.dgvOrder.DataSource = new List<object>();
                this.dgvOrder.IsShowLoading = true;
            }
            else
            {
                this._dgvOrderService.DataSource = new List<object>();
                this._dgvOrderService.IsShowLoading = true;
            }
            // For a monthly count, the caller's sort and paging are both replaced: all rows for
            // the month are requested, sorted by the fixed order built below.
            if (statisticsTimeType == StatisticsTimeType.CountMonth)
            {
                Dictionary<string, string> odList = new Dictionary<string, string>();
                // Two sort keys, arrivalDate and id, both ascending. Dictionary.Add would throw on
                // a repeated key, so each field may appear only once.
                odList.Add("arrivalDate", "asc");
                odList.Add("id", "asc");
                operateDynamic.GetStatisticsLoadingListByPage(queryType, queryContent, startDate, statisticsTimeType, null, null, null, null, odList);
            }
            else
            {
                // For every other time type, the query is paged and uses the caller's sort order.
                operateDynamic.GetStatisticsLoadingListByPage(queryType, queryContent, startDate, statisticsTimeType, pageIndex, pageSize, null, null, orderList);
            }
        }
        /// <summary>
        /// 根据查询分页大小获取统计外发数据
        /// </summary>
        /// <param name="queryType">查询类型</param>
        /// <param name="queryContent">查询内容(包括模糊查询)</param>
        /// <param name="pageIndex">当前页(若要查询全部数据，则设置它为null)，因为查询为拼音，中文，数字模糊查询，所以pageIndex为NULL会查全部数据</param>
        private void GetStatisticsReconsignmentList(QueryType queryType, string queryContent, DateTime startDate, StatisticsTimeType statisticsTimeType, int? pageIndex, Dictionary<string, string> orderList)
        {
            LoadDataGridViewStart(false);
            OperateDynamic operateDynamic = new OperateDynamic();
            // Reconsignment records are styled from StatusDesc and bound to the visible grid. A
            // null or empty list leaves the grid as it was set before the request.
            operateDynamic.OnGetStatisticsReconsignmentListByPage += new OperateDynamic.GetReconsignmentListByPageHandler(
                delegate(List<Reconsignment> ReconsignmentList)
                {
                    LoadDataGridViewEnd();
                    if (ReconsignmentList != null && ReconsignmentList.Count > 0)
                    {
                        List<DataGridViewRow> dataGridViewRowList = new List<DataGridViewRow>();
                        DataGridViewRow dataGridViewRow = null;
                        foreach (Reconsignment Reconsignment in ReconsignmentList)
                        {
                            dataGridViewRow = new DataGridViewRow();
                            SetDynamicStyle(Reconsignment.StatusDesc, out dataGridViewRow);
                            dataGridViewRow.Tag = Reconsignment;
                            dataGridViewRowList.Add(dataGridViewRow);
                        }
                        if (this.dgvOrder.Visible)
                        {
                            dgvOrder.DataSource = dataGridViewRowList;
                        }
                        else
                        {
                            this._dgvOrderService.DataSource = dataGridViewRowList;

                        }
                    }
                }
                );
            // Statistics mode returns right after sending an unpaged request, skipping the grid
            // reset below.
            if (this.isStatisticsQuery)
            {
                operateDynamic.GetStatisticsReconsignmentListByPage(queryType, queryContent, startDate, statisticsTimeType, null, null, null, null, orderList);
                return;
            }
            if (this.dgvOrder.Visible)
            {
                this.dgvOrder.DataSource = new List<object>();
                this.dgvOrder.IsShowLoading = true;
            }
            else
            {
                this._dgvOrderService.DataSource = new List<object>();
                this._dgvOrderService.IsShowLoading = true;
            }

            // Paged reconsignment request using the class-wide pageSize and the caller's sort
            // order.
            operateDynamic.GetStatisticsReconsignmentListByPage(queryType, queryContent, startDate, statisticsTimeType, pageIndex, pageSize, null, null, orderList);
        }
        /// <summary>
        /// 根据查询分页大小获取统计外请数据
        /// </summary>
        /// <param name="queryType">查询类型</param>
        /// <param name="queryContent">查询内容(包括模糊查询)</param> 
        /// <param name="pageIndex">当前页(若要查询全部数据，则设置它为null)，因为查询为拼音，中文，数字模糊查询，所以pageIndex为NULL会查全部数据</param>
        private void GetStatisticsOutsourcingList(QueryType queryType, string queryContent, DateTime startDate, StatisticsTimeType statisticsTimeType, int? pageIndex, Dictionary<string, string> orderList)
        {
            LoadDataGridViewStart(false);
            OperateDynamic operateDynamic = new OperateDynamic();
            // Outsourcing statistics use the same handler type as the today outsourcing query, but
            // here the handler is an inline delegate.
            operateDynamic.OnGetStatisticsOutsourcingListByPage += new OperateDynamic.GetOutsourcingListByPageHandler(
                delegate(List<Outsourcing> outsourcingList)
                {
                    LoadDataGridViewEnd();
                    if (outsourcingList != null && outsourcingList.Count > 0)
                    {
                        List<DataGridViewRow> dataGridViewRowList = new List<DataGridViewRow>();
                        DataGridViewRow dataGridViewRow = null;
                        foreach (Outsourcing outsourcing in outsourcingList)
                        {
                            dataGridViewRow = new DataGridViewRow();
                            SetDynamicStyle(outsourcing.StatusDesc, out dataGridViewRow);
                            dataGridViewRow.Tag = outsourcing;
                            dataGridViewRowList.Add(dataGridViewRow);
                        }
                        if (this.dgvOrder.Visible)
                        {
                            dgvOrder.DataSource = dataGridViewRowList;
                        }
                        else
                        {
                            this._dgvOrderService.DataSource = dataGridViewRowList;

                        }
                    }
                }
                );
            // In statistics mode, all outsourcing records for the period are requested with no
            // paging, and the method returns before the grid is cleared.
            if (this.isStatisticsQuery)
            {
                operateDynamic.GetStatisticsOutsourcingListByPage(queryType, queryContent, startDate, statisticsTimeType, null, null, null, null, orderList);
                return;
            }
            if (this.dgvOrder.Visible)
            {
                this.dgvOrder.DataSource = new List<object>();
                this.dgvOrder.IsShowLoading = true;
            }
            else
            {
                this._dgvOrderService.DataSource = new List<object>();
                this._dgvOrderService.IsShowLoading = true;
            }

            // Paged outsourcing request for the chosen period.
            operateDynamic.GetStatisticsOutsourcingListByPage(queryType, queryContent, startDate, statisticsTimeType, pageIndex, pageSize, null, null, orderList);
        }
        /// <summary>
        /// 根据查询分页大小获取统计提货数据
        /// </summary>
        /// <param name="queryType">查询类型</param>
        /// <param name="queryContent">查询内容(包括模糊查询)</param> 
        /// <param name="pageIndex">当前页(若要查询全部数据，则设置它为null)，因为查询为拼音，中文，数字模糊查询，所以pageIndex为NULL会查全部数据</param>
        private void GetStatisticsPickUpList(QueryType queryType, string queryContent, DateTime startDate, StatisticsTimeType statisticsTimeType, int? pageIndex, Dictionary<string, string> orderList)
        {
            LoadDataGridViewStart(false);
            OperateDynamic operateDynamic = new OperateDynamic();
            // Pick-up statistics rows, like today's pick-ups, take their style from
            // DistributeStatusDesc, not StatusDesc.
            operateDynamic.OnGetStatisticsPickUpListByPage += new OperateDynamic.GetPickUpListByPageHandler(
                delegate(List<PickUp> PickUpList)
                {
                    LoadDataGridViewEnd();
                    if (PickUpList != null && PickUpList.Count > 0)
                    {
                        List<DataGridViewRow> dataGridViewRowList = new List<DataGridViewRow>();
                        DataGridViewRow dataGridViewRow = null;
                        foreach (PickUp pickUp in PickUpList)
                        {
                            dataGridViewRow = new DataGridViewRow();
                            SetDynamicStyle(pickUp.DistributeStatusDesc, out dataGridViewRow);
                            dataGridViewRow.Tag = pickUp;
                            dataGridViewRowList.Add(dataGridViewRow);
                        }
                        if (this.dgvOrder.Visible)
                        {
                            dgvOrder.DataSource = dataGridViewRowList;
                        }
                        else
                        {
                            this._dgvOrderService.DataSource = dataGridViewRowList;

                        }
                    }
                }
                );
            // Statistics mode asks for all pick-ups in the period and skips the loading indicator.
            if (isStatisticsQuery)
            {
                operateDynamic.GetStatisticsPickUpListByPage(queryType, queryContent, startDate, statisticsTimeType, null, null, null, null, orderList);
                return;
            }
            if (this.dgvOrder.Visible)
            {
                this.dgvOrder.DataSource = new List<object>();
                this.dgvOrder.IsShowLoading = true;
            }
            else
            {
                this._dgvOrderService.DataSource = new List<object>();
                this._dgvOrderService.IsShowLoading = true;
            }

            // Paged pick-up request. Unlike GetTodayPickUpList, the callback does not set
            // PageIndex on the service grid.
            operateDynamic.GetStatisticsPickUpListByPage(queryType, queryContent, startDate, statisticsTimeType, pageIndex, pageSize, null, null, orderList);
        }
        /// <summary>
        /// 根据查询分页大小获取统计到货数据
        /// </summary>
        /// <param name="queryType">查询类型</param>
        /// <param name="queryContent">查询内容(包括模糊查询)</param>
        /// <param name="pageIndex">当前页(若要查询全部数据，则设置它为null)，因为查询为拼音，中文，数字模糊查询，所以pageIndex为NULL会查全部数据</param>
        private void GetStatisticsArrivalList(QueryType queryType, string queryContent, DateTime startDate, StatisticsTimeType statisticsTimeType, int? pageIndex, Dictionary<string, string> orderList)
        {
            LoadDataGridViewStart(false);
            OperateDynamic operateDynamic = new OperateDynamic();
            // Arrival records are styled from StatusDesc and bound to whichever grid is visible.
            operateDynamic.OnGetStatisticsArrivalListByPage += new OperateDynamic.GetArrivalListByPageHandler(
                delegate(List<Arrival> arriverList)
                {
                    LoadDataGridViewEnd();
                    if (arriverList != null && arriverList.Count > 0)
                    {
                        List<DataGridViewRow> dataGridViewRowList = new List<DataGridViewRow>();
                        DataGridViewRow dataGridViewRow = null;
                        foreach (Arrival arriver in arriverList)
                        {
                            dataGridViewRow = new DataGridViewRow();
                            SetDynamicStyle(arriver.StatusDesc, out dataGridViewRow);
                            dataGridViewRow.Tag = arriver;
                            dataGridViewRowList.Add(dataGridViewRow);
                        }
                        if (this.dgvOrder.Visible)
                        {
                            dgvOrder.DataSource = dataGridViewRowList;
                        }
                        else
                        {
                            this._dgvOrderService.DataSource = dataGridViewRowList;

                        }

                    }
                }
                );
            // In statistics mode, all arrivals for the period are fetched unpaged with the
            // caller's sort order.
            if (isStatisticsQuery)
            {
                operateDynamic.GetStatisticsArrivalListByPage(queryType, queryContent, startDate, statisticsTimeType, null, null, null, null, orderList);
                return;
            }

            if (this.dgvOrder.Visible)
            {
                this.dgvOrder.DataSource = new List<object>();
                this.dgvOrder.IsShowLoading = true;
            }
            else
            {
                this._dgvOrderService.DataSource = new List<object>();
                this._dgvOrderService.IsShowLoading = true;
            }
            // Monthly arrival counts drop paging and sort only by returnReceiptDate ascending,
            // unlike the two-key order used for loading records.
            if (statisticsTimeType == StatisticsTimeType.CountMonth)
            {
                Dictionary<string, string> odList = new Dictionary<string, string>();
                odList.Add("returnReceiptDate", "asc");
                operateDynamic.GetStatisticsArrivalListByPage(queryType, queryContent, startDate, statisticsTimeType, null, null, null, null, odList);
            }
            else
            {
                // Other time types keep paging and the caller's sort order.
                operateDynamic.GetStatisticsArrivalListByPage(queryType, queryContent, startDate, statisticsTimeType, pageIndex, pageSize, null, null, orderList);
            }
        }

        /// <summary>
        /// 根据查询统计查询各个站点的信息
        /// </summary>
        /// <param name="stationId">站点编号</param> 
        private void GetTodayDynamicList(string stationId)
        {
            // The loading state starts before the station check. An empty or null stationId
            // returns at the next step without sending any request.
            LoadDataGridViewStart(false);
            if (string.IsNullOrEmpty(stationId))
            {
                return;
            }
            OperateDynamic operateDynamic = new OperateDynamic();
            // The result is nested three levels deep: outer index = day, middle index = chart
            // series, inner list = the values for that series.
            operateDynamic.OnGetTodayDynamicStatisticsList += new OperateDynamic.GetTodayDynamicStatisticsListHandler(
                delegate(List<List<List<object>>> listTodayDynamicList)
                {
                    LoadDataGridViewEnd();
                    // At least two day entries are needed. Index 0 is passed as the current-day
                    // data and index 1 as the previous-day data. With a single entry or a null
                    // result, no chart is drawn.
                    if (listTodayDynamicList != null && listTodayDynamicList.Count > 1)
                    {
                        List<List<object>> currentDateInfo = listTodayDynamicList[0];
                        List<List<object>> lastDateinfo = listTodayDynamicList[1];
                        // Each day must hold at least four series, used in a fixed order:
                        // outbound, outsourcing, arrival, pick-up. If either day has fewer, all
                        // four charts are skipped. Entries past the fourth are ignored.
                        if (currentDateInfo.Count >= 4 && lastDateinfo.Count >= 4)
                        {
                            // Each chart gets the same series index from both days, so the two
                            // days can be compared.
                            this.CreatedDynamicChartForOutbound(currentDateInfo[0], lastDateinfo[0]);
                            this.CreatedDynamicChartForOutsourcing(currentDateInfo[1], lastDateinfo[1]);
                            this.CreatedDynamicChartForArrival(currentDateInfo[2], lastDateinfo[2]);
                            this.CreatedDynamicChartForPickUp(currentDateInfo[3], lastDateinfo[3]);
                        }
                    }
                }
            );
            // The service takes a list of station ids. Wrapping the single id limits the
            // statistics to that one station.
            List<string> stationIdList = new List<string>();
            stationIdList.Add(stationId);
            operateDynamic.GetTodayDynamicStatisticsList(stationIdList);
        }

        /// <summary>
        /// 保存勾选列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbQueryTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change to the query-time selection saves the current checked columns, so the
            // choice is kept before the view is reloaded.
            SaveCheckedColumnIndexFromConfigFile();
        }

        /// <summary>
        /// 获取所有列与动态类型联合查询
        /// </summary>
        /// <returns></returns>
        private OtherConfigName? GetCheckedColumnIndexesEndWithDefOrScale()
        {
            // Starts as null. A _dynamicType that matches no case returns null, and both the load
            // and save methods then do nothing.
            OtherConfigName? configNameKey = default(OtherConfigName?);
            switch (_dynamicType)
            {
                // Each case chooses between two keys: the Scale variant when _isScale is true,
                // otherwise the Def variant. The column selection is therefore stored separately
                // for each view type and each mode.
                case UCDynamicType.OneReceipt:
                    configNameKey = _isScale ? OtherConfigName.SpliteOrderQuery_ConsignmentOneReceiptsCheckedColumnEndWithScale1S : OtherConfigName.SpliteOrderQuery_ConsignmentOneReceiptsStatisticsCheckedColumnEndWithDef1S;
                    break;
                case UCDynamicType.DepartCar:
                    configNameKey = _isScale ? OtherConfigName.SpliteOrderQuery_ConsignmentCarCheckedColumnEndWithScale1S : OtherConfigName.SpliteOrderQuery_ConsignmentCarStatisticsCheckedColumnEndWithDef1S;
                    break;
                case UCDynamicType.OneOutSourcing:
                    configNameKey = _isScale ? OtherConfigName.SpliteOrderQuery_ConsignmentOneOutSourcingCheckedColumnEndWithScale1S : OtherConfigName.SpliteOrderQuery_ConsignmentOneOutSourcingStatisticsCheckedColumnEndWithDef1S;
                    break;
                case UCDynamicType.OneTransportSourcing:
                    configNameKey = _isScale ? OtherConfigName.SpliteOrderQuery_ConsignmentOneTransportSourcingCheckedColumnEndWithScale1S : OtherConfigName.SpliteOrderQuery_ConsignmentOneTransportSourcingStatisticsCheckedColumnEndWithDef1S;
                    break;
                case UCDynamicType.Car:
                    configNameKey = _isScale ? OtherConfigName.SpliteOrderQuery_ConsignmentTransportSourcingCheckedColumnEndWithScale1S : OtherConfigName.SpliteOrderQuery_ConsignmentTransportSourcingStatisticsCheckedColumnEndWithDef1S;
                    break;
                case UCDynamicType.TwoOutSourcing:
                    configNameKey = _isScale ? OtherConfigName.SpliteOrderQuery_ConsignmentTwoOutSourcingCheckedColumnEndWithScale1S : OtherConfigName.SpliteOrderQuery_ConsignmentTwoOutSourcingStatisticsCheckedColumnEndWithDef1S;
                    break;
                case UCDynamicType.TwoTransportSourcing:
                    configNameKey = _isScale ? OtherConfigName.SpliteOrderQuery_ConsignmentTwoTransportSourcingCheckedColumnEndWithScale1S : OtherConfigName.SpliteOrderQuery_ConsignmentTwoTransportSourcingStatisticsCheckedColumnEndWithDef1S;
                    break;
                // From here on, the date-based view types map to the Reconsignment keys instead of
                // the Consignment keys used above.
                case UCDynamicType.ReceiptsForDate:
                    configNameKey = _isScale ? OtherConfigName.SpliteOrderQuery_ReconsignmentOneReceiptsCheckedColumnEndWithScale1S : OtherConfigName.SpliteOrderQuery_ReconsignmentReceiptsStatisticsCheckedColumnEndWithDef1S;
                    break;
                case UCDynamicType.CarForDate:
                    configNameKey = _isScale ? OtherConfigName.SpliteOrderQuery_ReconsignmentCarCheckedColumnEndWithScale1S : OtherConfigName.SpliteOrderQuery_ReconsignmentCarStatisticsCheckedColumnEndWithDef1S;
                    break;
                case UCDynamicType.OutSourcingForDate:
                    configNameKey = _isScale ? OtherConfigName.SpliteOrderQuery_ReconsignmentOneOutSourcingCheckedColumnEndWithScale1S : OtherConfigName.SpliteOrderQuery_ReconsignmentOneOutSourcingStatisticsCheckedColumnEndWithDef1S;
                    break;
                case UCDynamicType.TransportForDate:
                    configNameKey = _isScale ? OtherConfigName.SpliteOrderQuery_ReconsignmentOneTransportSourcingCheckedColumnEndWithScale1S : OtherConfigName.SpliteOrderQuery_ReconsignmentOneTransportSourcingStatisticsCheckedColumnEndWithDef1S;
                    break;
                case UCDynamicType.ArriverDelForDate:
                    configNameKey = _isScale ? OtherConfigName.SpliteOrderQuery_ReconsignmentTransportSourcingCheckedColumnEndWithScale1S : OtherConfigName.SpliteOrderQuery_ReconsignmentTransportSourcingStatisticsCheckedColumnEndWithDef1S;
                    break;
            }
            return configNameKey;
        }
        /// <summary>
        /// 加载所有列于右键操作
        /// </summary>
        private void LoadCheckedColumnIndexFromConfigFile()
        {
            // The same key mapping is used for loading and for saving, which keeps both tied to
            // the current _dynamicType and _isScale.
            OtherConfigName? configNameKey = GetCheckedColumnIndexesEndWithDefOrScale();
            if (configNameKey.HasValue)
            {
                ConfigOther configSvr = new ConfigOther();
                // ToString on the nullable value gives the enum member's name, so that name is the
                // config entry's name.
                OtherCfg localConfig = configSvr.GetConfigByName(configNameKey.ToString());
                // A missing entry, or one that is blank or whitespace only, leaves the grid's
                // columns unchanged.
                if (localConfig != null && !string.IsNullOrWhiteSpace(localConfig.configValue))
                {
                    // The value is read in the format the save method writes: indexes each
                    // followed by '*'. For example, "3*5*" splits into "3", "5" and a trailing
                    // empty string.
                    string[] columnIndexArray = localConfig.configValue.Split(new char[] { '*' });
                    if (columnIndexArray != null && columnIndexArray.Length > 0)
                    {
                        List<int> checkColumnList = new List<int>();
                        int tempColumnIndex = -1;
                        foreach (string columnIndex in columnIndexArray)
                        {
                            // Empty pieces, such as the one after the final '*', are skipped.
                            // Pieces that do not parse as integers are dropped, so "3*x*5*" gives
                            // [3, 5].
                            if (!string.IsNullOrEmpty(columnIndex))
                            {
                                tempColumnIndex = -1;
                                if (int.TryParse(columnIndex, out tempColumnIndex))
                                {
                                    checkColumnList.Add(tempColumnIndex);
                                }
                            }
                        }
                        if (checkColumnList.Count > 0)
                        {
                            // Checked columns are applied only when at least one index parsed, so
                            // a value with nothing valid changes nothing on the grid.
                            this.dgvOrder.SetCheckedColumn(checkColumnList);
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  保存所有列于右键操作
        /// </summary>
        private void SaveCheckedColumnIndexFromConfigFile()
        {
            // These are index groups collected from the grid's right-click column menu. If there
            // are none, the method returns and the stored entry is kept as it was.
            List<int[]> ColumnCheckIndexesFromRightClickList = this.dgvOrder.AddorDelColumnIndexByDynamic;
            if (ColumnCheckIndexesFromRightClickList == null || ColumnCheckIndexesFromRightClickList.Count == 0)
            {
                return;
            }
            // The key has no value for an unmapped _dynamicType, and in that case nothing is
            // written.
            OtherConfigName? configNameKey = GetCheckedColumnIndexesEndWithDefOrScale();
            if (configNameKey.HasValue)
            {
                StringBuilder builder = new StringBuilder();
                foreach (int[] columnIndexes in ColumnCheckIndexesFromRightClickList)
                {
                    foreach (int columnIndex in columnIndexes)
                    {
                        // Only columns whose checkbox is checked are written. Each index is
                        // followed by '*', so checked columns 2 and 5 give "2*5*". An index that
                        // appears in two groups is written twice, and the load method adds it
                        // twice.
                        if (this.dgvOrder.IsColumnCheckBoxChecked(columnIndex))
                        {
                            builder.AppendFormat("{0}*", columnIndex);
                        }
                    }
                }
                ConfigOther configSvr = new ConfigOther();
                // The entry is added or overwritten. If no column is checked, an empty string is
                // stored, and the load method treats that as having nothing to apply.
                configSvr.AddOrUpdateOtherConfig(configNameKey.ToString(), builder.ToString());
            }

        }
        #endregion
    }
}
