/*
 * Turns the result of a station cash report query into the grid's budget table and column layout.
 * The report DTOs are sorted and grouped by SummaryReportDate. A group with a summary date becomes
 * one column keyed by a date-range label. A DTO without one gets its own day column. Each column
 * key is stored in dateDic with the DTOs behind it. Rows then follow a fixed list of item names,
 * and each cell is a sum of DTO amount fields chosen by the row name and the column's key.
 * Finally, grid columns from index 2 onward are bound to the keys in dateDic order and styled,
 * columns without a key are hidden, and the grid's DataSource is set.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ee56ControlLib;
using evverel.Properties;
using EvveRel.Application.MainBoundedContext.DTO;
using log4net;
#endregion

namespace evverel
{
    public partial class UCCashBudgetSolutionControl : UCContentControl
    {
        /// <summary>
        /// Callback for the station cash report query. It rebuilds cashBudgetTable with one row per
        /// item in cashNames and one column per report key in dateDic, then binds the grid to it.
        /// It runs on both success and failure, so the query button and the loading indicator are
        /// reset first and m_IsQuery is reset at the end.
        /// </summary>
        private void StationCashReportGetCompleted(bool isSuccess, CMessage msg,
            List<StationCashReportDTO> stationCashReportDTOList)
        {
            // The button and the loading indicator are reset before the success check, so the user
            // can query again even if the call failed.
            btnQuery.Enabled = true;
            dgvStatisticalReports.IsShowLoading = false;
            if (isSuccess)
            {
                // A null or empty result goes to the branch at the end. There, cashBudgetTable and
                // the grid's DataSource are left as they were, and only the extra columns are
                // hidden.
                if (stationCashReportDTOList != null && stationCashReportDTOList.Count > 0)
                {
                    //车站资金预算报表
                    cashBudgetTable = new DataTable();
                    // Row order is fixed here and decides the order of rows in the grid. Revenue
                    // items come first, then the revenue subtotal, expense items, the expense
                    // subtotal and the balance. The same subtotal label is added twice (once for
                    // revenue, once for expense); only the revenue one gets a value below.
                    var cashNames = new List<string>
                    {
                        Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_昨日结存,
                        Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日收入,
                        Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_代位预收1,
                        Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_代位预收2,
                        Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_代位预收3,
                        Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_代送预收,
                        Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_代提预收
                    };
                    // Custom revenue names are inserted right after the fixed prepayment items and
                    // before the handling-fee and other-revenue rows. Each one becomes a row whose
                    // value is looked up by its text below.
                    if (dailyRevenueCustomNameLIst0 != null && dailyRevenueCustomNameLIst0.Count > 0)
                    {
                        foreach (var name in dailyRevenueCustomNameLIst0)
                        {
                            cashNames.Add(name);
                        }
                    }
                    // The same flag controls both handling-fee rows. When it is false, one fee row
                    // is added on the revenue side and a parenthesised fee row is added on the
                    // expense side. Both sides always change together.
                    if (!isDailyRevenueCustomNameListContansHandlingCostOve)
                    {
                        cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_手续费);
                    }
                    cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它收入);
                    cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_货款代收);
                    cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_补回备用金);
                    cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日小计);
                    cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日支出);
                    cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_代位预付);
                    cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_代送预付);
                    cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_代提预付);
                    cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_接收调拨);
                    cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它支出);
                    // Custom expense names go after the fixed expense items and before the expense
                    // subtotal and balance rows. Their cells are filled from each DTO's custom
                    // expenditure list.
                    if (dailyExpenditureCustomNameList0 != null && dailyExpenditureCustomNameList0.Count > 0)
                    {
                        foreach (var name in dailyExpenditureCustomNameList0)
                        {
                            cashNames.Add(name);
                        }
                    }
                    if (!isDailyRevenueCustomNameListContansHandlingCostOve)
                    {
                        cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_手续费 + "(" + Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_支出 + ")");
                    }
                    cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日小计);
                    cashNames.Add(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_结存);
                    

                    // The item column must be added first. Its position matches the grid's
                    // NCStationName, and the date columns start after it.
                    cashBudgetTable.Columns.Add(new DataColumn(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_项目, typeof(string)));
                    // This is a stable sort on SummaryReportDate alone. Null summary dates sort
                    // first under the default comparer, and DTOs with equal keys keep their
                    // received order, not ReportDate order.
                    var stationCashReportDtOs = new List<StationCashReportDTO>(from s in stationCashReportDTOList orderby s.SummaryReportDate ascending select s);

                    // GroupBy keeps the order in which keys first appear, so groups come out in
                    // ascending summary-date order. The null-key group, if present, comes first.
                    // Each group's list keeps the sorted order from the line above.
                    var list = ((from data in stationCashReportDtOs
                    group data by data.SummaryReportDate)
                    .ToList().Select(x => new { SummaryReportDate = x.Key, list = x.ToList() })).ToList();

                    // cashKey is shared across loop iterations. If neither label branch below sets
                    // it for a group, it still holds the previous group's label (or empty). The
                    // dateDic check then decides whether that group adds anything.
                    string cashKey = string.Empty;
                    foreach (var item in list)
                    {
                        var stationCashReportDTOs = item.list;
                        if (!stationCashReportDTOs.Any()) continue;

                        // string.Format turns a null key into an empty string. So DTOs with no
                        // summary date take the per-DTO branch below, and every other group
                        // becomes a single column. Every DTO must have ReportDate set, because
                        // .Value is read on all these paths.
                        if (!string.IsNullOrEmpty(string.Format("{0}", item.SummaryReportDate)))
                        {
                            // The summary label uses the first and last DTO in the group's
                            // received order. For example, ReportDate values of March 1 and March
                            // 5 give "3月1-3月5日" followed by the 汇总 resource text. That suffix is
                            // what marks a key as a summary column later.
                            if (stationCashReportDTOs[0].SummaryReportDate != null)
                            {
                                //有汇总
                                cashKey = (stationCashReportDTOs[0].ReportDate.Value.Month + "月" +
                                           stationCashReportDTOs[0].ReportDate.Value.Day + "-" +
                                           stationCashReportDTOs[stationCashReportDTOs.Count - 1].ReportDate.Value.Month + "月" +
                                           stationCashReportDTOs[stationCashReportDTOs.Count - 1].ReportDate.Value.Day + "日" +
                                           Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_汇总);
                            }
                            else if (stationCashReportDTOs[0].StationSubmitTime != null)
                            {
                                // This label names only the first DTO's month and day. For
                                // example, March 5 gives "3月5日" followed by the 营业款 text. The
                                // whole group is still stored under this key, but only its first
                                // DTO feeds the cells below.
                                cashKey = string.Format("{0}月{1}日" +
                                                        Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_营业款,
                                    stationCashReportDTOs[0].ReportDate.Value.Month,
                                    stationCashReportDTOs[0].ReportDate.Value.Day);
                            }
                            // Each key in dateDic must have a column in cashBudgetTable, because
                            // every row writes one cell per key. A key already present keeps its
                            // earlier DTO list and is not given another column here.
                            if (!dateDic.Keys.Contains(cashKey))
                            {
                                dateDic.Add(cashKey, stationCashReportDTOs);
                                cashBudgetTable.Columns.Add(new DataColumn(cashKey, typeof(string)));
                            }
                        }
                        else
                        {
                            foreach (var stationCashReportDTO in stationCashReportDTOs)
                            {
                                // The 日报 resource is used as a format string, with month and day
                                // as arguments. Two DTOs on the same month and day produce the
                                // same key. Only the first is stored and given a column; the later
                                // one is dropped.
                                cashKey =
                                    string.Format(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_日报,
                                    stationCashReportDTO.ReportDate.Value.Month,
                                    stationCashReportDTO.ReportDate.Value.Day);
                                if (!dateDic.Keys.Contains(cashKey))
                                {
                                    dateDic.Add(cashKey, new List<StationCashReportDTO>() { stationCashReportDTO });
                                    cashBudgetTable.Columns.Add(new DataColumn(cashKey, typeof(string)));
                                }
                            }
                        }
                    }
                    // The budget and remark columns are added after all date columns. The date
                    // columns therefore sit between the item column and these two, in dateDic key
                    // order.
                    cashBudgetTable.Columns.Add(new DataColumn(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算,
                        typeof(string)));
                    cashBudgetTable.Columns.Add(new DataColumn(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_备注,
                        typeof(string)));

                    // Rows are added in cashNames order, so cashBudgetTable.Rows.Count before each
                    // add equals the index of the name being processed. The subtotal test below
                    // depends on that.
                    foreach (var cashName in cashNames)
                    {
                        var cashListdataRow = cashBudgetTable.NewRow();
                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_项目] = cashName;

                        // The expense header and the expense-side subtotal (the last 今日小计 row;
                        // the subtotal value branches below sum the revenue) go through this
                        // branch, so their date cells are left blank.
                        if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日支出) ||
                            (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日小计) &&
                             cashBudgetTable.Rows.Count == cashNames.LastIndexOf(cashName)))
                        {
                            // Both the expense header and the trailing subtotal get the 合计 text in
                            // the budget cell. Their date cells stay empty.
                            if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日小计) ||
                                cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日支出))
                            {
                                cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算] =
                                Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_合计;
                            }
                            // Each date cell is set to an empty string, so these two rows show no
                            // amounts under any column.
                            foreach (var key in dateDic.Keys)
                            {
                                cashListdataRow[key] = string.Empty;
                            }
                        }
                        else
                        {
                            // Only the revenue-side subtotal reaches this branch, for example the
                            // row at index 10 when there are no custom names and no fee rows,
                            // against a last index of 17. It gets the 合计 text plus computed
                            // amounts.
                            if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日小计))
                            {
                                cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算] =
                                Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_合计;
                            }
                            // One value is computed per column key, following the same key order
                            // used for the table columns.
                            foreach (var key in dateDic.Keys)
                            {
                                decimal? val;
                                // A key is treated as a summary column only if it contains the 汇总
                                // resource text. Amounts are then summed over every DTO in that
                                // key's list. Other keys read just the first DTO.
                                if (key.Contains(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_汇总))
                                {
                                    List<StationCashReportDTO> stationCashReportDtoList = dateDic[key];
                                    // Sorting by ReportDate makes index 0 the earliest day and the
                                    // last index the latest day. The opening balance comes from
                                    // the first day and the closing balance from the last, while
                                    // flow amounts are summed across all days.
                                    List<StationCashReportDTO> stationCashReportDtoListOrderByReportDate = stationCashReportDtoList.OrderBy(a => a.ReportDate).ToList();
                                    // Any row name that matches none of the branches below keeps
                                    // this zero and shows as a formatted zero.
                                    val = 0;
                                    if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_昨日结存))
                                    {
                                        val = stationCashReportDtoListOrderByReportDate[0].PreviousBalance ?? 0;
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日收入))
                                    {
                                        // Revenue for the period is the spot-pay makeup and check
                                        // amounts plus the supplement makeup, summed over every
                                        // DTO in the summary. A null field counts as zero.
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.ConsignmentSpotPayMakeup ?? 0) +
                                            (q.ConsignmentSpotPayCheck ?? 0) +
                                            (q.ConsignmentSupplementMakeup ?? 0));
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_代提预收))
                                    {
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.ConsignmentPickUpPayCheck ?? 0) +
                                            (q.ConsignmentPickUpPayMakeup ?? 0));
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_手续费))
                                    {
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.ServiceChargeCheck ?? 0) +
                                            (q.ServiceChargeMakeup ?? 0));
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_货款代收))
                                    {
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.CollectionGoodsPaymentCheck ?? 0) +
                                            (q.CollectionGoodsPaymentMakeup ?? 0));
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它收入))
                                    {
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.OtherRevenueCheck ?? 0) +
                                            (q.OtherRevenueMakeup ?? 0));
                                        // The budget cell is written once per summary key with the
                                        // same text. With several keys, the last write simply
                                        // repeats the value.
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算] = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_已扣运费30;
                                    }
                                    else if (dailyRevenueCustomNameLIst0 != null && dailyRevenueCustomNameLIst0.Contains(cashName))
                                    {
                                        // For each DTO, only the first custom revenue entry whose
                                        // ExMemo equals the row name is used, and a null
                                        // MakeupAmount counts as zero. These per-DTO amounts are
                                        // then summed. Later entries with the same ExMemo are not
                                        // counted.
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => q.StationCashMakeupCustomRevenueList != null && q.StationCashMakeupCustomRevenueList.FirstOrDefault(a => a.ExMemo == cashName) != null ? (q.StationCashMakeupCustomRevenueList.FirstOrDefault(a => a.ExMemo == cashName).MakeupAmount ?? 0) : 0);
                                        // Custom revenue rows carry fixed budget and remark texts.
                                        // Every summary or daily column writes the same two values
                                        // into this row.
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算] = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_比落地票差90; 
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_备注] = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它收入中;
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日小计))
                                    {
                                        // The summary subtotal adds every revenue field over all
                                        // days. It then adds only the earliest day's
                                        // PreviousBalance, plus every custom revenue amount on
                                        // every DTO. Example: day 1 has balance 100, fields 20 and
                                        // custom 5; day 2 has fields 30. The result is 100 + 50 +
                                        // 5 = 155.
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.ConsignmentSpotPayMakeup ?? 0) +
                                            (q.ConsignmentSpotPayCheck ?? 0) +
                                            (q.ConsignmentPickUpPayCheck ?? 0) +
                                            (q.ConsignmentPickUpPayMakeup ?? 0) +
                                            (q.ServiceChargeCheck ?? 0) +
                                            (q.ServiceChargeMakeup ?? 0) +
                                            (q.CollectionGoodsPaymentCheck ?? 0) +
                                            (q.CollectionGoodsPaymentMakeup ?? 0) +
                                            (q.OtherRevenueCheck ?? 0) +
                                            (q.OtherRevenueMakeup ?? 0) +
                                            (q.ConsignmentSupplementMakeup ?? 0));
                                        val = (val ?? 0) + (stationCashReportDtoListOrderByReportDate[0].PreviousBalance ?? 0);
                                        // This adds all custom revenue entries on each DTO, not
                                        // only those whose names appear in
                                        // dailyRevenueCustomNameLIst0.
                                        val = val + stationCashReportDtoListOrderByReportDate.Sum(q => q.StationCashMakeupCustomRevenueList != null ? q.StationCashMakeupCustomRevenueList.Sum(a => a.MakeupAmount ?? 0) : 0);
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_车辆费))
                                    {
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.VehicleCostCheck ?? 0) +
                                            (q.VehicleCostMakeup ?? 0));
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_提货费))
                                    {
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.PickUpCostCheck ?? 0) +
                                            (q.PickUpCostMakeup ?? 0));
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_补货费))
                                    {
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.ReconsignmentCostCheck ?? 0) +
                                            (q.ReconsignmentCostMakeup ?? 0));
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_外发成本))
                                    {
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.OutsourcingCostCheck ?? 0) +
                                            (q.OutsourcingCostMakeup ?? 0));
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_中介费))
                                    {
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.IntermediaryFeePaidCheck ?? 0) +
                                            (q.IntermediaryFeePaidMakeup ?? 0));
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_回货款))
                                    {
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.ReturnGoodsPaymentCheck ?? 0) +
                                            (q.ReturnGoodsPaymentMakeup ?? 0));
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它支出))
                                    {
                                        // The other-expense amount also includes both
                                        // handling-cost fields. Those fields are not summed by any
                                        // other single-item expense branch here.
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.OtherExpenditureCheck ?? 0) +
                                            (q.OtherExpenditureMakeup ?? 0) +
                                            (q.HandlingCostCheck ?? 0) +
                                            (q.HandlingCostMakeup ?? 0));
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算] = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_已扣运费50;
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_转账))
                                    {
                                        // The transfer amount is the sum of FundsTurnedOver, and
                                        // its budget cell carries the 未扣运费 text.
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => q.FundsTurnedOver ?? 0);
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算] =
                                        Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_未扣运费;
                                    }
                                    else if (dailyExpenditureCustomNameList0 != null &&
                                        dailyExpenditureCustomNameList0.Contains(cashName))
                                    {
                                        // This works like the custom revenue lookup. Per DTO, the
                                        // first custom expenditure entry with a matching ExMemo
                                        // supplies the amount, and the results are summed across
                                        // the summary's DTOs.
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => q.StationCashMakeupCustomExpenditureList != null && q.StationCashMakeupCustomExpenditureList.FirstOrDefault(a => a.ExMemo == cashName) != null ? (q.StationCashMakeupCustomExpenditureList.FirstOrDefault(a => a.ExMemo == cashName).MakeupAmount ?? 0) : 0);
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算] = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_比落地票差50;
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_备注] = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它支出中;
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_调拨))
                                    {
                                        // This total sums every fixed expense field over all days,
                                        // including handling cost and FundsTurnedOver. The next
                                        // line then adds every custom expenditure amount on each
                                        // DTO.
                                        val = stationCashReportDtoListOrderByReportDate.Sum(q => (q.VehicleCostCheck ?? 0) +
                                            (q.VehicleCostMakeup ?? 0) +
                                            (q.PickUpCostCheck ?? 0) +
                                            (q.PickUpCostMakeup ?? 0) +
                                            (q.ReconsignmentCostCheck ?? 0) +
                                            (q.ReconsignmentCostMakeup ?? 0) +
                                            (q.OutsourcingCostCheck ?? 0) +
                                            (q.OutsourcingCostMakeup ?? 0) +
                                            (q.HandlingCostCheck ?? 0) +
                                            (q.HandlingCostMakeup ?? 0) +
                                            (q.IntermediaryFeePaidCheck ?? 0) +
                                            (q.IntermediaryFeePaidMakeup ?? 0) +
                                            (q.ReturnGoodsPaymentCheck ?? 0) +
                                            (q.ReturnGoodsPaymentMakeup ?? 0) +
                                            (q.FundsTurnedOver ?? 0) +
                                            (q.OtherExpenditureCheck ?? 0) +
                                            (q.OtherExpenditureMakeup ?? 0));
                                        val = (val ?? 0) + stationCashReportDtoListOrderByReportDate.Sum(q => q.StationCashMakeupCustomExpenditureList != null ? q.StationCashMakeupCustomExpenditureList.Sum(a => a.MakeupAmount ?? 0) : 0);
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_结存))
                                    {
                                        // The closing balance comes from the latest DTO by
                                        // ReportDate, or zero when its CurrentBalance is null.
                                        val = stationCashReportDtoListOrderByReportDate[stationCashReportDtoListOrderByReportDate.Count - 1].CurrentBalance ?? 0;
                                    }
                                }
                                else
                                {
                                    // Day-column lists hold exactly one DTO. A 营业款 column holds
                                    // its whole group, but only the first DTO is read here.
                                    var stationCashReportDTO = dateDic[key][0];
                                    val = 0;
                                    if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_昨日结存))
                                    {
                                        // A day column's opening balance is that DTO's own
                                        // PreviousBalance.
                                        val = stationCashReportDTO.PreviousBalance ?? 0;
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日收入))
                                    {
                                        val = (stationCashReportDTO.ConsignmentSpotPayMakeup ?? 0) +
                                            (stationCashReportDTO.ConsignmentSpotPayCheck ?? 0) +
                                            (stationCashReportDTO.ConsignmentSupplementMakeup ?? 0);
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_代提预收))
                                    {
                                        val = (stationCashReportDTO.ConsignmentPickUpPayCheck ?? 0) +
                                            (stationCashReportDTO.ConsignmentPickUpPayMakeup ?? 0);
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_手续费))
                                    {
                                        val = (stationCashReportDTO.ServiceChargeCheck ?? 0) +
                                            (stationCashReportDTO.ServiceChargeMakeup ?? 0);
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_货款代收))
                                    {
                                        val = (stationCashReportDTO.CollectionGoodsPaymentCheck ?? 0) +
                                            (stationCashReportDTO.CollectionGoodsPaymentMakeup ?? 0);
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它收入))
                                    {
                                        val = (stationCashReportDTO.OtherRevenueCheck ?? 0) +
                                            (stationCashReportDTO.OtherRevenueMakeup ?? 0);
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算] = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_已扣运费30;
                                    }
                                    else if (dailyRevenueCustomNameLIst0 != null &&
                                        dailyRevenueCustomNameLIst0.Contains(cashName))
                                    {
                                        val = stationCashReportDTO.StationCashMakeupCustomRevenueList != null && stationCashReportDTO.StationCashMakeupCustomRevenueList.FirstOrDefault(a => a.ExMemo == cashName) != null ? (stationCashReportDTO.StationCashMakeupCustomRevenueList.FirstOrDefault(a => a.ExMemo == cashName).MakeupAmount ?? 0) : 0;
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算] = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_比落地票差90;
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_备注] = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它收入中;
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日小计))
                                    {
                                        // The per-day subtotal adds the DTO's PreviousBalance to
                                        // all of its revenue fields. It is the single-DTO
                                        // counterpart of the summary subtotal above.
                                        val = (stationCashReportDTO.PreviousBalance ?? 0) +
                                            (stationCashReportDTO.ConsignmentSpotPayMakeup ?? 0) +
                                            (stationCashReportDTO.ConsignmentSpotPayCheck ?? 0) +
                                            (stationCashReportDTO.ConsignmentPickUpPayCheck ?? 0) +
                                            (stationCashReportDTO.ConsignmentPickUpPayMakeup ?? 0) +
                                            (stationCashReportDTO.ServiceChargeCheck ?? 0) +
                                            (stationCashReportDTO.ServiceChargeMakeup ?? 0) +
                                            (stationCashReportDTO.CollectionGoodsPaymentCheck ?? 0) +
                                            (stationCashReportDTO.CollectionGoodsPaymentMakeup ?? 0) +
                                            (stationCashReportDTO.OtherRevenueCheck ?? 0) +
                                            (stationCashReportDTO.OtherRevenueMakeup ?? 0) +
                                            (stationCashReportDTO.ConsignmentSupplementMakeup ?? 0);
                                        if (stationCashReportDTO.StationCashMakeupCustomRevenueList != null)
                                        {
                                            // Enumerable.Sum over nullable decimals skips null
                                            // MakeupAmount values and returns zero for an empty
                                            // list, so val stays non-null. All custom entries are
                                            // included, whatever their ExMemo.
                                            val = val + stationCashReportDTO.StationCashMakeupCustomRevenueList.Sum(q => q.MakeupAmount);
                                        }
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_车辆费))
                                    {
                                        val = (stationCashReportDTO.VehicleCostCheck ?? 0) +
                                            (stationCashReportDTO.VehicleCostMakeup ?? 0);
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_提货费))
                                    {
                                        val = (stationCashReportDTO.PickUpCostCheck ?? 0) +
                                            (stationCashReportDTO.PickUpCostMakeup ?? 0);
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_补货费))
                                    {
                                        val = (stationCashReportDTO.ReconsignmentCostCheck ?? 0) +
                                            (stationCashReportDTO.ReconsignmentCostMakeup ?? 0);
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_外发成本))
                                    {
                                        val = (stationCashReportDTO.OutsourcingCostCheck ?? 0) +
                                            (stationCashReportDTO.OutsourcingCostMakeup ?? 0);
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_中介费))
                                    {
                                        val = (stationCashReportDTO.IntermediaryFeePaidCheck ?? 0) +
                                            (stationCashReportDTO.IntermediaryFeePaidMakeup ?? 0);
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_回货款))
                                    {
                                        val = (stationCashReportDTO.ReturnGoodsPaymentCheck ?? 0) +
                                            (stationCashReportDTO.ReturnGoodsPaymentMakeup ?? 0);
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它支出))
                                    {
                                        // As in the summary branch, the handling-cost fields are
                                        // folded into the other-expense amount.
                                        val = (stationCashReportDTO.OtherExpenditureCheck ?? 0) +
                                            (stationCashReportDTO.OtherExpenditureMakeup ?? 0) +
                                            (stationCashReportDTO.HandlingCostCheck ?? 0) +
                                            (stationCashReportDTO.HandlingCostMakeup ?? 0);
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算] = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_已扣运费50;
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_转账))
                                    {
                                        val = stationCashReportDTO.FundsTurnedOver ?? 0;
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算] =
                                        Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_未扣运费;
                                    }
                                    else if (dailyExpenditureCustomNameList0 != null &&
                                        dailyExpenditureCustomNameList0.Contains(cashName))
                                    {
                                        // Only the first custom expenditure entry whose ExMemo
                                        // equals the row name is used. If the list is null or has
                                        // no match, the value is zero.
                                        val = stationCashReportDTO.StationCashMakeupCustomExpenditureList != null && stationCashReportDTO.StationCashMakeupCustomExpenditureList.FirstOrDefault(a => a.ExMemo == cashName) != null ? (stationCashReportDTO.StationCashMakeupCustomExpenditureList.FirstOrDefault(a => a.ExMemo == cashName).MakeupAmount ?? 0) : 0;
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算] = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_比落地票差50;
                                        cashListdataRow[Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_备注] = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它支出中;
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_调拨))
                                    {
                                        // The day-column total adds every fixed expense field of
                                        // the single DTO. Custom expenditure amounts are added
                                        // below when that list exists.
                                        val = (stationCashReportDTO.VehicleCostCheck ?? 0) +
                                            (stationCashReportDTO.VehicleCostMakeup ?? 0) +
                                            (stationCashReportDTO.PickUpCostCheck ?? 0) +
                                            (stationCashReportDTO.PickUpCostMakeup ?? 0) +
                                            (stationCashReportDTO.ReconsignmentCostCheck ?? 0) +
                                            (stationCashReportDTO.ReconsignmentCostMakeup ?? 0) +
                                            (stationCashReportDTO.OutsourcingCostCheck ?? 0) +
                                            (stationCashReportDTO.OutsourcingCostMakeup ?? 0) +
                                            (stationCashReportDTO.HandlingCostCheck ?? 0) +
                                            (stationCashReportDTO.HandlingCostMakeup ?? 0) +
                                            (stationCashReportDTO.IntermediaryFeePaidCheck ?? 0) +
                                            (stationCashReportDTO.IntermediaryFeePaidMakeup ?? 0) +
                                            (stationCashReportDTO.ReturnGoodsPaymentCheck ?? 0) +
                                            (stationCashReportDTO.ReturnGoodsPaymentMakeup ?? 0) +
                                            (stationCashReportDTO.FundsTurnedOver ?? 0) +
                                            (stationCashReportDTO.OtherExpenditureCheck ?? 0) +
                                            (stationCashReportDTO.OtherExpenditureMakeup ?? 0);
                                        if (stationCashReportDTO.StationCashMakeupCustomExpenditureList != null)
                                        {
                                            // Null MakeupAmount values are skipped by the nullable
                                            // Sum, so they add nothing to the total.
                                            val = val + stationCashReportDTO.StationCashMakeupCustomExpenditureList.Sum(q => q.MakeupAmount);
                                        }
                                    }
                                    else if (cashName.Equals(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_结存))
                                    {
                                        // A day column's closing balance is that DTO's
                                        // CurrentBalance, or zero when it is null.
                                        val = stationCashReportDTO.CurrentBalance ?? 0;
                                    }
                                }
                                // The "N" format adds group separators and two decimals under the
                                // current culture. For example, 1234.5 prints as "1,234.50" under
                                // en-US.
                                cashListdataRow[key] = string.Format("{0:N}", val);
                            }
                        }

                        // Adding the row raises Rows.Count by one, which keeps the count equal to
                        // the next name's index for the subtotal test.
                        cashBudgetTable.Rows.Add(cashListdataRow);
                    }

                    // The item and budget grid columns are bound by DataPropertyName to the
                    // table's column names, which are the same resource strings.
                    this.NCStationName.DataPropertyName = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_项目;
                    this.Col_Budget.DataPropertyName = Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算;

                    // Grid columns from index 2 onward are bound to the date keys in dateDic
                    // order. The grid must already have at least 2 plus dateDic.Count columns, or
                    // the indexer throws.
                    int j = 2;
                    foreach (string key in dateDic.Keys)
                    {
                        this.dgvStatisticalReports.Columns[j].DataPropertyName = key;
                        this.dgvStatisticalReports.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        if (!key.Contains(Resources.UCCashBudgetSolutionControl_StationCashReportGetCompleted_汇总))
                        {
                            // Day and business-day columns get a checkbox header cell drawn at
                            // offset (10, 8), unchecked, with a light grey cell background.
                            DataGridViewCheckboxHeaderCell sdataGrid = new DataGridViewCheckboxHeaderCell();
                            sdataGrid.BorderColor = System.Drawing.Color.DarkGray;
                            sdataGrid.CheckColor = System.Drawing.Color.Green;
                            sdataGrid.Style.Font = FontManager.CommonFont;
                            sdataGrid.CheckPoint = new Point(10, 8);
                            sdataGrid.PerformChecked = false;
                            this.dgvStatisticalReports.Columns[j].HeaderCell = sdataGrid;
                            // The header's Value is set to the key after the cell is replaced. The
                            // visibility pass below matches headers against dateDic keys by this
                            // value.
                            this.dgvStatisticalReports.Columns[j].HeaderCell.Value = key;
                            this.dgvStatisticalReports.Columns[j].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            this.dgvStatisticalReports.Columns[j].DefaultCellStyle.BackColor = Color.FromArgb(243, 243, 243);
                        }
                        else
                        {
                            // Summary columns get a plain header cell showing the key and a pale
                            // yellow cell background, with no checkbox.
                            DataGridViewColumnHeaderCell sdataGrid = new DataGridViewColumnHeaderCell();
                            sdataGrid.Value = key;
                            this.dgvStatisticalReports.Columns[j].HeaderCell = sdataGrid;
                            this.dgvStatisticalReports.Columns[j].DefaultCellStyle.BackColor = Color.FromArgb(252, 252, 212);
                        }

                        j++;
                    }

                    // Every column except the item and remark columns is shown only when its
                    // header value equals a dateDic key. The budget column follows the same test
                    // through its own header value.
                    foreach (System.Windows.Forms.DataGridViewColumn column in this.dgvStatisticalReports.Columns)
                    {
                        if (column.Index != this.NCStationName.Index && column.Index != this.Col_Remark.Index)
                        {
                            column.Visible = dateDic.Keys.Contains(column.HeaderCell.Value);
                        }
                    }

                    // The DataSource is set last, after DataPropertyName and headers are in place,
                    // so columns bind to the matching table columns by name.
                    this.dgvStatisticalReports.DataSource = this.cashBudgetTable;

                }
                else
                {
                    // On an empty result, every column except the item and remark columns is
                    // hidden. No table is built and the previous DataSource stays bound.
                    foreach (System.Windows.Forms.DataGridViewColumn column in this.dgvStatisticalReports.Columns)
                    {
                        if (column.Index != this.NCStationName.Index && column.Index != this.Col_Remark.Index)
                        {
                            column.Visible = false;
                        }
                    }
                }
            }
            else
            {
                // On failure, the error details carried in msg are passed to the shared error
                // display. The grid and its table are left untouched.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }

            // The query flag is cleared on success, empty and failure paths alike, once the grid
            // work is done.
            m_IsQuery = false;
        }
    }
}
