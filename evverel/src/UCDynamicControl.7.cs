/*
 * Chooses how to fill the dynamic statistics view for one page, based on the control's current
 * UCDynamicType, and reuses pages already held in PageIndexList where it can. Get_Data turns a
 * null page into page 1. On a cache hit it only moves XPagination and rebinds one of the two
 * grids. On a miss it calls the loader for that type with a query type, the station id from
 * SiteInfo (or null), the page and an ordering map. When the flag a is set, it then makes a second
 * call for the same query and station without a page. The OneReceipt-to-TakeTheir types pass
 * QueryType members directly; the ForDate, ForMonth and ForYear types pass a TalentDetailType cast
 * to QueryType, the date in qmbDatetime and a StatisticsTimeType granularity.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using ee56ControlLib;
using StateEnum = EvveRel.Application.MainBoundedContext.DTO.StateEnum;
namespace evverel
{
  /// <summary>
  /// 动态UC
  /// 即可显示单票数据
  /// 又可以显示量统计数据
  /// </summary>
  public partial class UCDynamicControl : UCContentControl
  {
#region 访问本地数据  



    #region 加载数据
    /// <summary>
    /// pageIndex is the page to show, and null means page 1. a asks for an extra follow-up call
    /// after a fresh load, with no effect on a cache hit. orderList is the ordering map passed to
    /// the loaders. The OneTransportSourcing, TwoTransportSourcing, TransportForDate and
    /// ArriverDelForDate cases pass null in its place. Nothing is returned: on a cache hit the
    /// pager and grid are set here, and otherwise the work goes to the loader that is called.
    /// </summary>
    private void Get_Data(int? pageIndex, bool a=false,Dictionary<string,string> orderList=null)
    {
      // The switch is keyed only on UCDynamicType and has no default branch, so a display type
      // with no case here returns without loading, binding or moving the pager. A new display type
      // needs its own case added.
      switch (this.UCDynamicType)
      {
        // OneReceipt shows StatisticsConsignmentDTO rows, and a cached page is bound to
        // XMergerDataGridView.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.OneReceipt:
          // PageIndexList is keyed by page number. Every use writes pageIndex ?? 1 so that a null
          // request and an explicit 1 find the same entry. For example, Get_Data(null) with key 1
          // present binds the cached page 1 and never reaches GetDynamicDetail.
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            // On a hit, both the pager and the grid are set, so the page number shown matches the
            // rows shown. Nothing else about the control changes.
            this.XPagination.CurrentPage = pageIndex ?? 1;
            // The as cast gives null instead of throwing when the cached entry is not a List of
            // StatisticsConsignmentDTO. In that case the grid is bound to null.
            this.XMergerDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<EvveRel.Application.MainBoundedContext.DTO.StatisticsConsignmentDTO>;
            // Returning here skips both the loader and the follow-up call, so a cached page never
            // triggers StcSearch_onTap even when a is true.
            return;
          }
          // On a cache miss, GetDynamicDetail gets the OneReceipt query type, the station id (or
          // null when SiteInfo is null), the resolved page and the caller's ordering.
          this.GetDynamicDetail(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType.OneReceipt, this.SiteInfo==null?null:this.SiteInfo.StationId, pageIndex ?? 1, orderList);
          // a only adds the second call; the page load above runs whether a is true or false.
          if (a)
          {
            // The follow-up gets the same query type and station as the load, but no page and no
            // ordering.
            this.StcSearch_onTap(StateEnum.QueryType.OneReceipt, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          // break keeps control from reaching any other case once this type has been handled.
          break;
        // DepartCar and Car use the same pair of calls, LoadingDetail and StcLoadingSearch_onTap,
        // and the same StatisticsLoadingDTO cache cast. Only the QueryType passed tells them
        // apart.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.DepartCar:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            // A cached DepartCar page is cast to a List of StatisticsLoadingDTO and bound to
            // XMergerDataGridView.
            this.XMergerDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsLoadingDTO>;
            return;
          }
          // LoadingDetail is called with QueryType.DepartCar here. The Car case below calls it
          // with QueryType.Car.
          this.LoadingDetail(StateEnum.QueryType.DepartCar, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, orderList);
          if (a)
          {
            // a triggers StcLoadingSearch_onTap for DepartCar with the same station value as the
            // load.
            this.StcLoadingSearch_onTap(StateEnum.QueryType.DepartCar, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // OneOutSourcing and TwoOutSourcing both call OneOutSourcingDetail and
        // StcOutSourcingSearch_onTap and cache StatisticsReconsignmentDTO lists. Only the
        // QueryType separates them.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.OneOutSourcing:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            // The cached page is bound to XMergerDataGridView. A cached entry of another list type
            // becomes null through as.
            this.XMergerDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsReconsignmentDTO>;
            return;
          }
          // On a miss, OneOutSourcingDetail gets QueryType.OneOutSourcing along with the station,
          // page and ordering.
          this.OneOutSourcingDetail(StateEnum.QueryType.OneOutSourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, orderList);
          if (a)
          {
            this.StcOutSourcingSearch_onTap(StateEnum.QueryType.OneOutSourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // OneTransportSourcing has no PageIndexList check, so every request, including a return to
        // an earlier page, goes to TransportSourcingDetail. XPagination is not touched here.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.OneTransportSourcing:
          // null is passed in the ordering slot, so whatever orderList the caller supplies has no
          // effect for this type.
          this.TransportSourcingDetail(StateEnum.QueryType.OneTransportSourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, null);
          if (a)
          {
            // As in the cached cases, a adds StcTransportSourcingSearch_onTap with the same query
            // type and station.
            this.StcTransportSourcingSearch_onTap(StateEnum.QueryType.OneTransportSourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // TakePlan binds cached pages to XDataGridView rather than XMergerDataGridView, with
        // StatisticsPickUpDTO rows.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TakePlan:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsPickUpDTO>;
            return;
          }
          // PickupDetail is called only for TakePlan. StcPickupSearch_onTap below receives the
          // same QueryType.TakePlan.
          this.PickupDetail(StateEnum.QueryType.TakePlan, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, orderList);
          if (a)
          {
            this.StcPickupSearch_onTap(StateEnum.QueryType.TakePlan, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // Car repeats the DepartCar pattern with QueryType.Car, using the same
        // StatisticsLoadingDTO cache cast and XMergerDataGridView.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.Car:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XMergerDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsLoadingDTO>;
            return;
          }
          // The Car load goes through LoadingDetail, the same loader DepartCar uses.
          this.LoadingDetail(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType.Car, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, orderList);
          if (a)
          {
            this.StcLoadingSearch_onTap(StateEnum.QueryType.Car, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // TwoOutSourcing reuses OneOutSourcingDetail, but with QueryType.TwoOutSourcing. Cached
        // pages still go to XMergerDataGridView.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TwoOutSourcing:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XMergerDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsReconsignmentDTO>;
            return;
          }
          // The loader name is shared between the One and Two outsourcing types; the QueryType
          // argument is the only difference.
          this.OneOutSourcingDetail(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType.TwoOutSourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, orderList);
          if (a)
          {
            this.StcOutSourcingSearch_onTap(StateEnum.QueryType.TwoOutSourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // TwoTransportSourcing, like OneTransportSourcing, skips the cache and passes null
        // ordering, so each request calls TransportSourcingDetail again.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TwoTransportSourcing:
          this.TransportSourcingDetail(StateEnum.QueryType.TwoTransportSourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, null);
          if (a)
          {
            this.StcTransportSourcingSearch_onTap(StateEnum.QueryType.TwoTransportSourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // TwoReceipt uses the same GetDynamicDetail and StcSearch_onTap pair as OneReceipt, but
        // binds cached pages to XDataGridView instead of XMergerDataGridView.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TwoReceipt:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsConsignmentDTO>;
            return;
          }
          // Here GetDynamicDetail receives QueryType.TwoReceipt. The next five cases call the same
          // loader with their own QueryType.
          this.GetDynamicDetail(StateEnum.QueryType.TwoReceipt, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, orderList);
          if (a)
          {
            this.StcSearch_onTap(StateEnum.QueryType.TwoReceipt, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // OneTransfer follows the TwoReceipt pattern: a StatisticsConsignmentDTO cache,
        // XDataGridView, and GetDynamicDetail with StcSearch_onTap.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.OneTransfer:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsConsignmentDTO>;
            return;
          }
          // GetDynamicDetail is called with QueryType.OneTransfer.
          this.GetDynamicDetail(StateEnum.QueryType.OneTransfer, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, orderList);
          if (a)
          {
            this.StcSearch_onTap(StateEnum.QueryType.OneTransfer, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // OneArrive follows the TwoReceipt pattern with QueryType.OneArrive.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.OneArrive:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsConsignmentDTO>;
            return;
          }
          // GetDynamicDetail is called with QueryType.OneArrive.
          this.GetDynamicDetail(StateEnum.QueryType.OneArrive, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, orderList);
          if (a)
          {
            this.StcSearch_onTap(StateEnum.QueryType.OneArrive, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // TwoTransfer follows the TwoReceipt pattern with QueryType.TwoTransfer.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TwoTransfer:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsConsignmentDTO>;
            return;
          }
          this.GetDynamicDetail(StateEnum.QueryType.TwoTransfer, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, orderList);
          if (a)
          {
            this.StcSearch_onTap(StateEnum.QueryType.TwoTransfer, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // TwoArrive follows the TwoReceipt pattern with QueryType.TwoArrive.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TwoArrive:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsConsignmentDTO>;
            return;
          }
          this.GetDynamicDetail(StateEnum.QueryType.TwoArrive, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, orderList);
          if (a)
          {
            this.StcSearch_onTap(StateEnum.QueryType.TwoArrive, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // TakeTheir is the last type served by GetDynamicDetail and StcSearch_onTap, with
        // QueryType.TakeTheir.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TakeTheir:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsConsignmentDTO>;
            return;
          }
          this.GetDynamicDetail(StateEnum.QueryType.TakeTheir, this.SiteInfo == null ? null : this.SiteInfo.StationId, pageIndex ?? 1, orderList);
          if (a)
          {
            this.StcSearch_onTap(StateEnum.QueryType.TakeTheir, this.SiteInfo == null ? null : this.SiteInfo.StationId);
          }
          break;
        // From here on, the types are the time-bucketed statistics. Each group comes as ForDate,
        // ForMonth and ForYear and differs only in the StatisticsTimeType passed. ReceiptsForDate
        // binds cached pages to XMergerDataGridView, while ReceiptsForMonth and ReceiptsForYear
        // use XDataGridView.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.ReceiptsForDate:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XMergerDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsConsignmentDTO>;
            return;
          }
          // The explicit cast reuses the numeric value of TalentDetailType.Delivery as a
          // QueryType. The date comes from qmbDatetime.SelectDate each time, so changing that
          // picker changes what a cache miss asks for. ForDate sets the granularity.
          this.talentStatisticDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Delivery, this.SiteInfo == null ? null : this.SiteInfo.StationId,this.qmbDatetime.SelectDate,(EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate, pageIndex ?? 1, orderList);
          if (a)
          {
            // The follow-up for the time-bucketed receipts is Get_TalentStatisticDetail. It gets
            // the same cast query type, station, date and granularity, but no page or ordering.
            this.Get_TalentStatisticDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Delivery, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate,(EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate);
          }
          break;
        // ReceiptsForMonth uses the same loader and query type as ReceiptsForDate, with ForMonth
        // granularity, and binds cached pages to XDataGridView.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.ReceiptsForMonth:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsConsignmentDTO>;
            return;
          }
          // The only argument that differs from the ForDate call is the
          // StatisticsTimeType.ForMonth cast.
          this.talentStatisticDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Delivery, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Delivery, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth);
          }
          break;
        // ReceiptsForYear matches ReceiptsForMonth except that it passes ForYear granularity.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.ReceiptsForYear:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsConsignmentDTO>;
            return;
          }
          // Passes ForYear, with the same Delivery query type and SelectDate as the other two
          // receipt cases.
          this.talentStatisticDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Delivery, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Delivery, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear);
          }
          break;
        // CarForDate caches StatisticsLoadingDTO lists and binds a hit to XMergerDataGridView.
        // CarForMonth and CarForYear bind to XDataGridView.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.CarForDate:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XMergerDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsLoadingDTO>;
            return;
          }
          // talentStatisticCarDetail gets TalentDetailType.Car cast to QueryType, the date from
          // SelectDate and ForDate granularity.
          this.talentStatisticCarDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Car, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate, pageIndex ?? 1, orderList);
          if (a)
          {
            // Get_TalentStatisticCarDetail is the follow-up for all three Car time types and
            // receives the matching granularity.
            this.Get_TalentStatisticCarDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Car, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate);
          }
          break;
        // CarForMonth: same calls as CarForDate, with ForMonth granularity.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.CarForMonth:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsLoadingDTO>;
            return;
          }
          this.talentStatisticCarDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Car, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticCarDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Car, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth);
          }
          break;
        // CarForYear: same calls as CarForDate, with ForYear granularity.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.CarForYear:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsLoadingDTO>;
            return;
          }
          this.talentStatisticCarDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Car, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticCarDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Car, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear);
          }
          break;
        // OutSourcingForDate caches StatisticsReconsignmentDTO lists in XMergerDataGridView. Its
        // Month and Year variants use XDataGridView.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.OutSourcingForDate:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XMergerDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsReconsignmentDTO>;
            return;
          }
          // talentStatisticOutsourcingDetail gets TalentDetailType.Outsourcing cast to QueryType
          // and ForDate granularity.
          this.talentStatisticOutsourcingDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Outsourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticOutsourcingDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Outsourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate);
          }
          break;
        // OutSourcingForMonth: same loader and follow-up as OutSourcingForDate, with ForMonth
        // granularity.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.OutSourcingForMonth:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsReconsignmentDTO>;
            return;
          }
          this.talentStatisticOutsourcingDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Outsourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticOutsourcingDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Outsourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth);
          }
          break;
        // OutSourcingForYear: same loader and follow-up, with ForYear granularity.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.OutSourcingForYear:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsReconsignmentDTO>;
            return;
          }
          this.talentStatisticOutsourcingDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Outsourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticOutsourcingDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Outsourcing, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear);
          }
          break;
        // TransportForDate has no cache check and passes null ordering, so it reloads on every
        // request. TransportForMonth and TransportForYear do check the cache and pass orderList.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TransportForDate:
          // The sixth argument is null here, while the Month and Year calls below pass orderList.
          this.talentStatisticTransportDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Transport, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate, pageIndex ?? 1, null);
          if (a)
          {
            this.Get_TalentStatisticTransportDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Transport, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate);
          }
          break;
        // On a hit, TransportForMonth casts the cached entry to a List of StatisticsOutsourcingDTO
        // and binds it to XDataGridView.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TransportForMonth:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsOutsourcingDTO>;
            return;
          }
          // talentStatisticTransportDetail gets TalentDetailType.Transport cast to QueryType,
          // ForMonth granularity and the caller's ordering.
          this.talentStatisticTransportDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Transport, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticTransportDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Transport, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth);
          }
          break;
        // TransportForYear matches TransportForMonth except that it passes ForYear granularity.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TransportForYear:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsOutsourcingDTO>;
            return;
          }
          this.talentStatisticTransportDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Transport, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticTransportDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.Transport, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear);
          }
          break;
        // The TakeDel types cache StatisticsPickUpDTO lists and bind all three granularities to
        // XDataGridView.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TakeDelForDate:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsPickUpDTO>;
            return;
          }
          // talentStatisticPickUpDetail gets TalentDetailType.PickUp cast to QueryType and ForDate
          // granularity.
          this.talentStatisticPickUpDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.PickUp, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate, pageIndex ?? 1, orderList);
          if (a)
          {
            // Get_TalentStatisticPickUpDetail is the follow-up for all three TakeDel types.
            this.Get_TalentStatisticPickUpDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.PickUp, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate);
          }
          break;
        // TakeDelForMonth: same calls as TakeDelForDate, with ForMonth granularity.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TakeDelForMonth:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsPickUpDTO>;
            return;
          }
          this.talentStatisticPickUpDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.PickUp, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticPickUpDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.PickUp, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth);
          }
          break;
        // TakeDelForYear: same calls as TakeDelForDate, with ForYear granularity.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.TakeDelForYear:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsPickUpDTO>;
            return;
          }
          this.talentStatisticPickUpDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.PickUp, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticPickUpDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.PickUp, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear);
          }
          break;
        // ArriverDelForDate, like TransportForDate, skips the cache and passes null ordering.
        // ArriverDelForMonth and ArriverDelForYear cache StatisticsArrivalDTO lists and pass
        // orderList.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.ArriverDelForDate:
          // talentStatisticArrivalDetail gets TalentDetailType.ShortArrival cast to QueryType and
          // ForDate granularity.
          this.talentStatisticArrivalDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.ShortArrival, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate, pageIndex ?? 1, null);
          if (a)
          {
            this.Get_TalentStatisticArrivalDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.ShortArrival, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate);
          }
          break;
        // On a hit, ArriverDelForMonth binds the cached StatisticsArrivalDTO list to
        // XDataGridView.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.ArriverDelForMonth:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsArrivalDTO>;
            return;
          }
          this.talentStatisticArrivalDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.ShortArrival, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticArrivalDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.ShortArrival, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth);
          }
          break;
        // ArriverDelForYear matches ArriverDelForMonth except that it passes ForYear granularity.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.ArriverDelForYear:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsArrivalDTO>;
            return;
          }
          this.talentStatisticArrivalDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.ShortArrival, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticArrivalDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.ShortArrival, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear);
          }
          break;
        // The Delivery types reuse talentStatisticDetail and Get_TalentStatisticDetail, the same
        // pair the Receipts types use. They pass TalentDetailType.SendArrival instead of Delivery
        // and bind cached pages to XDataGridView.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.DeliveryForDate:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsConsignmentDTO>;
            return;
          }
          // Only the TalentDetailType value separates this load from ReceiptsForDate; the date,
          // granularity, page and ordering are passed the same way.
          this.talentStatisticDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.SendArrival, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.SendArrival, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForDate);
          }
          break;
        // DeliveryForMonth: SendArrival query type with ForMonth granularity.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.DeliveryForMonth:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsConsignmentDTO>;
            return;
          }
          this.talentStatisticDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.SendArrival, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.SendArrival, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForMonth);
          }
          break;
        // DeliveryForYear: SendArrival query type with ForYear granularity.
        case EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.DeliveryForYear:
          if (this.PageIndexList.ContainsKey(pageIndex ?? 1))
          {
            this.XPagination.CurrentPage = pageIndex ?? 1;
            this.XDataGridView.DataSource = this.PageIndexList[pageIndex ?? 1] as List<StatisticsConsignmentDTO>;
            return;
          }
          this.talentStatisticDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.SendArrival, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear, pageIndex ?? 1, orderList);
          if (a)
          {
            this.Get_TalentStatisticDetail((EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType)TalentDetailType.SendArrival, this.SiteInfo == null ? null : this.SiteInfo.StationId, this.qmbDatetime.SelectDate, (EvveRel.Application.MainBoundedContext.DTO.StateEnum.StatisticsTimeType)StatisticsTimeType.ForYear);
          }
          // This is the last case. After it, control leaves the switch and the method returns
          // without further work.
          break;
      }
    }
    #endregion

#endregion

  }
}
