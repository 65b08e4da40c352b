/*
 * Builds the query requests behind the settlement list screens and unpacks their replies. Each
 * paged-list query and each match-text query sends an object array: the first four slots come from
 * Args and the type-specific filters follow. HandleConcludeMsg in the other partial file passes
 * every reply type it does not own to HandleListMsg here. HandleListMsg reads the reply array once
 * into a list, a total and a settlement type, then raises the event for the request type.
 * RaiseMatch serves all five match events through one delegate type.
 */
namespace galdalor.Client.BLL.Operate
{
    using System;
    using System.Collections.Generic;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 补录操作：财务中心结算界面的查询（各类待结算、已结算的单据，按月；匹配文字）
    /// </summary>
    public partial class OperateBuluConcluded
    {
        /// <summary>
        /// totalCount is reply[1] only when the reply array has more than two elements; otherwise
        /// it is 0.
        /// </summary>
        public delegate void GetStationConcludeConsignmentListByPageHandler(bool isSuccess, CMessage msg, List<StationConcludeConsignmentDTO> list, int totalCount);
        public delegate void GetStationConcludeReconsignmentListByPageHandler(bool isSuccess, CMessage msg, List<StationConcludeReconsignmentDTO> list, int totalCount);
        public delegate void GetStationConcludeLoadingListByPageHandler(bool isSuccess, CMessage msg, List<StationConcludeLoadingDTO> list, int totalCount);
        public delegate void GetStationConcludeOutsourcingListByPageHandler(bool isSuccess, CMessage msg, List<StationConcludeOutsourcingDTO> list, int totalCount);
        public delegate void GetStationConcludePickUpListByPageHandler(bool isSuccess, CMessage msg, List<StationConcludePickUpDTO> list, int totalCount);
        /// <summary>
        /// One delegate type serves all five match events; stationConcludeType is reply[1] as a
        /// string when the reply has exactly two elements, and null otherwise.
        /// </summary>
        public delegate void GetStationConcludeConsignmentMatchListHandler(bool isSuccess, CMessage msg, List<string> matchList, string stationConcludeType);

        public event GetStationConcludeConsignmentListByPageHandler OnGetStationConcludeConsignmentListByPage;
        public event GetStationConcludeReconsignmentListByPageHandler OnGetStationConcludeReconsignmentListByPage;
        public event GetStationConcludeLoadingListByPageHandler OnGetStationConcludeLoadingListByPage;
        public event GetStationConcludeOutsourcingListByPageHandler OnGetStationConcludeOutsourcingListByPage;
        public event GetStationConcludePickUpListByPageHandler OnGetStationConcludePickUpListByPage;
        public event GetStationConcludeConsignmentMatchListHandler OnGetStationConcludeConsignmentMatchList;
        public event GetStationConcludeConsignmentMatchListHandler OnGetStationConcludeReconsignmentMatchList;
        public event GetStationConcludeConsignmentMatchListHandler OnGetStationConcludeLoadingMatchList;
        public event GetStationConcludeConsignmentMatchListHandler OnGetStationConcludeOutsourcingMatchList;
        public event GetStationConcludeConsignmentMatchListHandler OnGetStationConcludePickUpMatchList;

        /// <summary>
        /// 查询条件的头四项：公司、本网点（公司账号为空：公司的各网点）、起始日期所在的年和月（无日期不限）；
        /// 是否已结算不是服务端的条件，列表里已结算的带结算时间
        /// </summary>
        private static object[] Args(DateTime? startDate, params object[] rest)
        {
            // Sized for the four fixed slots plus whatever the caller passes; rest keeps its order
            // from index 4 on.
            object[] args = new object[4 + rest.Length];
            args[0] = StaticDatas.CompanyUserId;
            args[1] = StaticDatas.InputStationId;
            // Year and month are boxed as nullable ints, so without a start date both slots are
            // null. Example: a start date in the third month of a year fills slot 2 with that year
            // and slot 3 with 3.
            args[2] = startDate.HasValue ? (int?)startDate.Value.Year : null;
            args[3] = startDate.HasValue ? (int?)startDate.Value.Month : null;
            rest.CopyTo(args, 4);
            return args;
        }

        public void GetStationConcludeConsignmentListByPage(DateTime? startDate, DateTime? endDate, string consignmentNoteNumber, string consignorName, string consigneeName, string stationConcludeType, string isConclude, Dictionary<string, string> orderList, int? pageIndex, int? pageCount, int? startRowIndex, int? endRowIndex)
        {
            // Sends 13 slots: the fixed four, then note number, consignor, consignee, orderList,
            // stationConcludeType and the four paging values; only the start date's year and month
            // reach the request.
            this.Put(EnumUIDataType.GetStationConcludeConsignmentListByPage, Args(startDate, consignmentNoteNumber, consignorName, consigneeName, orderList, stationConcludeType, pageIndex, pageCount, startRowIndex, endRowIndex));
        }

        public void GetStationConcludeReconsignmentListByPage(DateTime? startDate, DateTime? endDate, string consignmentNoteNumber, string carrierPartnerName, string stationConcludeType, string isConclude, Dictionary<string, string> orderList, int? pageIndex, int? pageCount, int? startRowIndex, int? endRowIndex)
        {
            // 12 slots: the fixed four, note number, carrier partner name, orderList,
            // stationConcludeType and the four paging values.
            this.Put(EnumUIDataType.GetStationConcludeReconsignmentListByPage, Args(startDate, consignmentNoteNumber, carrierPartnerName, orderList, stationConcludeType, pageIndex, pageCount, startRowIndex, endRowIndex));
        }

        public void GetStationConcludeLoadingListByPage(DateTime? startDate, DateTime? endDate, string loadingNoteNumber, string vehicleNumber, string driverName, string stationConcludeType, string isConclude, Dictionary<string, string> orderList, int? pageIndex, int? pageCount, int? startRowIndex, int? endRowIndex)
        {
            // 13 slots, with vehicle number and driver name after the loading note number.
            this.Put(EnumUIDataType.GetStationConcludeLoadingListByPage, Args(startDate, loadingNoteNumber, vehicleNumber, driverName, orderList, stationConcludeType, pageIndex, pageCount, startRowIndex, endRowIndex));
        }

        public void GetStationConcludeOutsourcingListByPage(DateTime? startDate, DateTime? endDate, string outsourcingNoteNumber, string carrierPartnerName, string stationConcludeType, string isConclude, Dictionary<string, string> orderList, int? pageIndex, int? pageCount, int? startRowIndex, int? endRowIndex)
        {
            // 12 slots, laid out like the reconsignment query with the outsourcing note number
            // first.
            this.Put(EnumUIDataType.GetStationConcludeOutsourcingListByPage, Args(startDate, outsourcingNoteNumber, carrierPartnerName, orderList, stationConcludeType, pageIndex, pageCount, startRowIndex, endRowIndex));
        }

        /// <summary>
        /// 服务端按单号、车牌号、司机查接货结算单；结算对象不是它的条件
        /// </summary>
        public void GetStationConcludePickUpListByPage(DateTime? startDate, DateTime? endDate, string pickUpSettlementNoteNumber, string vehicleNumber, string driverName, string settlementObjectName, string stationConcludeType, string isConclude, Dictionary<string, string> orderList, int? pageIndex, int? pageCount, int? startRowIndex, int? endRowIndex)
        {
            // 13 slots, laid out like the loading query with the pick-up settlement note number
            // first.
            this.Put(EnumUIDataType.GetStationConcludePickUpListByPage, Args(startDate, pickUpSettlementNoteNumber, vehicleNumber, driverName, orderList, stationConcludeType, pageIndex, pageCount, startRowIndex, endRowIndex));
        }

        public void GetStationConcludeConsignmentMatchList(DateTime? startDate, DateTime? endDate, string consignmentNoteNumber, string consignorName, string consigneeName, string stationConcludeType, string isConclude)
        {
            // Match queries carry no orderList and no paging values, only the fixed four, the text
            // filters and stationConcludeType last: 8 slots here.
            this.Put(EnumUIDataType.GetStationConcludeConsignmentMatchList, Args(startDate, consignmentNoteNumber, consignorName, consigneeName, stationConcludeType));
        }

        public void GetStationConcludeReconsignmentMatchList(DateTime? startDate, DateTime? endDate, string consignmentNoteNumber, string carrierPartnerName, string stationConcludeType, string isConclude)
        {
            // 7 slots: the fixed four, note number, carrier partner name and stationConcludeType.
            this.Put(EnumUIDataType.GetStationConcludeReconsignmentMatchList, Args(startDate, consignmentNoteNumber, carrierPartnerName, stationConcludeType));
        }

        public void GetStationConcludeLoadingMatchList(DateTime? startDate, DateTime? endDate, string loadingNoteNumber, string vehicleNumber, string driverName, string stationConcludeType, string isConclude)
        {
            this.Put(EnumUIDataType.GetStationConcludeLoadingMatchList, Args(startDate, loadingNoteNumber, vehicleNumber, driverName, stationConcludeType));
        }

        public void GetStationConcludeOutsourcingMatchList(DateTime? startDate, DateTime? endDate, string outsourcingNoteNumber, string carrierPartnerName, string stationConcludeType, string isConclude)
        {
            this.Put(EnumUIDataType.GetStationConcludeOutsourcingMatchList, Args(startDate, outsourcingNoteNumber, carrierPartnerName, stationConcludeType));
        }

        public void GetStationConcludePickUpMatchList(DateTime? startDate, DateTime? endDate, string pickUpSettlementNoteNumber, string vehicleNumber, string driverName, string settlementObjectName, string stationConcludeType, string isConclude)
        {
            this.Put(EnumUIDataType.GetStationConcludePickUpMatchList, Args(startDate, pickUpSettlementNoteNumber, vehicleNumber, driverName, stationConcludeType));
        }

        /// <summary>
        /// 列表的回复：{列表, 总页数, …}；匹配的回复：{文字列表, 结算类型}
        /// </summary>
        private void HandleListMsg(bool res, CMessage msg)
        {
            // A reply that is not an object array leaves list null, total 0 and type null, so
            // subscribers are still called, with empty values.
            object[] reply = msg.ContactObj as object[];
            object list = reply != null ? reply[0] : null;
            // The two reply shapes are told apart by length. More than two elements is a list
            // reply, and slot 1 must then hold a boxed int, because the unboxing cast throws on
            // anything else, including null. Exactly two elements is a match reply. Example:
            // {list, 5, x} gives total 5 and type null; {texts, "A"} gives total 0 and type "A". A
            // one-element reply gives 0 and null.
            int total = reply != null && reply.Length > 2 ? (int)reply[1] : 0;
            string type = reply != null && reply.Length == 2 ? reply[1] as string : null;
            // Types not listed here fall through without raising anything.
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetStationConcludeConsignmentListByPage:
                    // The list is cast separately for each event; a list of another element type
                    // arrives as null.
                    if (this.OnGetStationConcludeConsignmentListByPage != null)
                        this.OnGetStationConcludeConsignmentListByPage(res, msg, list as List<StationConcludeConsignmentDTO>, total);
                    break;
                case EnumUIDataType.GetStationConcludeReconsignmentListByPage:
                    if (this.OnGetStationConcludeReconsignmentListByPage != null)
                        this.OnGetStationConcludeReconsignmentListByPage(res, msg, list as List<StationConcludeReconsignmentDTO>, total);
                    break;
                case EnumUIDataType.GetStationConcludeLoadingListByPage:
                    if (this.OnGetStationConcludeLoadingListByPage != null)
                        this.OnGetStationConcludeLoadingListByPage(res, msg, list as List<StationConcludeLoadingDTO>, total);
                    break;
                case EnumUIDataType.GetStationConcludeOutsourcingListByPage:
                    if (this.OnGetStationConcludeOutsourcingListByPage != null)
                        this.OnGetStationConcludeOutsourcingListByPage(res, msg, list as List<StationConcludeOutsourcingDTO>, total);
                    break;
                case EnumUIDataType.GetStationConcludePickUpListByPage:
                    if (this.OnGetStationConcludePickUpListByPage != null)
                        this.OnGetStationConcludePickUpListByPage(res, msg, list as List<StationConcludePickUpDTO>, total);
                    break;
                case EnumUIDataType.GetStationConcludeConsignmentMatchList:
                    RaiseMatch(this.OnGetStationConcludeConsignmentMatchList, res, msg, list, type);
                    break;
                case EnumUIDataType.GetStationConcludeReconsignmentMatchList:
                    RaiseMatch(this.OnGetStationConcludeReconsignmentMatchList, res, msg, list, type);
                    break;
                case EnumUIDataType.GetStationConcludeLoadingMatchList:
                    RaiseMatch(this.OnGetStationConcludeLoadingMatchList, res, msg, list, type);
                    break;
                case EnumUIDataType.GetStationConcludeOutsourcingMatchList:
                    RaiseMatch(this.OnGetStationConcludeOutsourcingMatchList, res, msg, list, type);
                    break;
                case EnumUIDataType.GetStationConcludePickUpMatchList:
                    RaiseMatch(this.OnGetStationConcludePickUpMatchList, res, msg, list, type);
                    break;
            }
        }

        /// <summary>
        /// The list is passed as List&lt;string&gt;; any other object arrives as null.
        /// </summary>
        private static void RaiseMatch(GetStationConcludeConsignmentMatchListHandler handler, bool res, CMessage msg, object list, string type)
        {
            if (handler != null)
            {
                handler(res, msg, list as List<string>, type);
            }
        }
    }
}
