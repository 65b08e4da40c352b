/*
 * Runs reconciliation queries by posting requests to MessageService with this control as the reply
 * target. These cover consignment, loading, outsourcing, reconsignment and pick-up settlement
 * notes over a time range, plus match suggestions and cash details. The five note queries all
 * funnel through Send into one GetExportStatisticDataList request, with one condition slot per
 * note kind, so the kind is set by which slots are non-null. HandleRecievedMsg branches on the
 * reply's business type, raises the subscribed events and disposes the control, so an instance
 * handles one request.
 */
namespace galdalor.Client.BLL.Operate
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 对账单查询：按对账对象与对账单类型，取一段时间的运单、干线、外协、配转、接货结算单
    /// （服务器的导出统计数据，<see cref="EnumUIDataType.GetExportStatisticDataList"/>）
    /// </summary>
    public class OperateExportStatistics : Control, IMessageControl
    {
        public event Action<bool, CMessage, List<ConsignmentNoteDTO>, List<ReconsignmentNoteDTO>, List<CheckDataDTO>> OnGetExportDataListForConsignment;

        public event Action<bool, CMessage, List<LoadingNoteDTO>, List<CheckDataDTO>> OnGetExportDataListForLoading;

        public event Action<bool, CMessage, List<OutsourcingNoteDTO>, List<CheckDataDTO>> OnGetExportDataListForOutsourcing;

        public event Action<bool, CMessage, List<ReconsignmentInfoDTO>, List<CheckDataDTO>> OnGetExportDataListForReconsignment;

        public event Action<bool, CMessage, List<PickUpSettlementNoteDTO>, List<CheckDataDTO>> OnGetExportDataListForPickUpSettlement;

        public event Action<List<string>> OnGetExportDataMatchList;

        public event Action<List<CashDetailDTO>> OnGetStationCashDetailListByStatisticType;

        /// <summary>所查的单据种类（回复时按它分发）</summary>
        private StateEnum.ReconciliationNoteType m_NoteType;

        public OperateExportStatistics()
        {
            // 回复由 MessageService 经本控件的句柄送回界面线程
            base.CreateHandle();
        }

        #region 请求
        /// <summary>
        /// 运单对账：consignmentQuery、reconsignmentQuery 为运单、配转单的条件（属性名 → 文字），另一个条件给干线单
        /// </summary>
        public void GetExportDataListForConsignment(DateTime startTime, DateTime endTime, string stationId, string noteNumber, StateEnum.ExportDataType exportDataType, StateEnum.ReconciliationNoteType noteType, string staffId, Dictionary<string, string> consignmentQuery, Dictionary<string, string> reconsignmentQuery, Dictionary<string, string> loadingQuery, string loadingType, string orderBy)
        {
            // Consignment queries fill three slots (consignment, loading and reconsignment
            // conditions) and pass the caller's export data type through, while the other note
            // kinds use Original.
            this.Send(noteType, stationId, startTime, endTime, exportDataType, noteNumber, consignmentQuery, loadingQuery, null, reconsignmentQuery, null);
        }

        public void GetExportDataListForLoading(DateTime startTime, DateTime endTime, string stationId, string noteNumber, StateEnum.ReconciliationNoteType noteType, StateEnum.NoteStationType noteStationType, string staffId, Dictionary<string, string> loadingQuery, Dictionary<string, string> consignmentQuery, string loadingType, string orderBy)
        {
            // Loading queries send the consignment conditions alongside the loading ones.
            this.Send(noteType, stationId, startTime, endTime, StateEnum.ExportDataType.Original, noteNumber, consignmentQuery, loadingQuery, null, null, null);
        }

        public void GetExportDataListForOutsourcing(DateTime startTime, DateTime endTime, string stationId, string noteNumber, StateEnum.ReconciliationNoteType noteType, StateEnum.NoteStationType noteStationType, string staffId, Dictionary<string, string> outsourcingQuery, string loadingType, string orderBy)
        {
            // Only the outsourcing slot is filled, so the reply's outsourcing list at index 2 is
            // the one of interest.
            this.Send(noteType, stationId, startTime, endTime, StateEnum.ExportDataType.Original, noteNumber, null, null, outsourcingQuery, null, null);
        }

        public void GetExportDataListForReconsignment(DateTime startTime, DateTime endTime, string stationId, string noteNumber, StateEnum.ReconciliationNoteType noteType, Dictionary<string, string> reconsignmentQuery, string loadingType, string orderBy)
        {
            // Only the reconsignment slot is filled, and the reply's reconsignment notes reach
            // this caller reshaped by ToReconsignmentInfo.
            this.Send(noteType, stationId, startTime, endTime, StateEnum.ExportDataType.Original, noteNumber, null, null, null, reconsignmentQuery, null);
        }

        public void GetExportDataListForPickUpSettlement(DateTime startTime, DateTime endTime, string stationId, string noteNumber, StateEnum.ReconciliationNoteType noteType, Dictionary<string, string> pickUpSettlementQuery, string loadingType, string orderBy)
        {
            // Only the pick-up settlement slot is filled; its list comes back at index 4 of the
            // reply.
            this.Send(noteType, stationId, startTime, endTime, StateEnum.ExportDataType.Original, noteNumber, null, null, null, null, pickUpSettlementQuery);
        }

        /// <summary>
        /// 对账对象的匹配文字（输入框下拉）
        /// </summary>
        public void GetExportDataMatchList(DateTime startTime, DateTime endTime, StateEnum.ReconciliationObject reconciliationObject, string stationId, StateEnum.ExportDataType exportDataType, StateEnum.ReconciliationNoteType noteType, string text, int count)
        {
            this.m_NoteType = noteType;
            // The payload holds company, station (the input station when stationId is null or
            // empty), start and end time, export data type as an int, and the typed text.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetExportStatisticMatchList, this, new object[] { StaticDatas.CompanyUserId, string.IsNullOrEmpty(stationId) ? StaticDatas.InputStationId : stationId, (DateTime?)startTime, (DateTime?)endTime, (int)exportDataType, text }));
        }

        /// <summary>
        /// 对账行某一统计项的现金明细（网点的现金明细，统计项目与单号为条件）
        /// </summary>
        public void GetStationCashDetailListByStatisticType(string noteNumber, string stationId, List<string> statisticTypeList, StateEnum.StationConcludeType stationConcludeType, StateEnum.ReconciliationObject? reconciliationObject, string isConcludeData)
        {
            // The note number is the only option, stored under the key NoteNumber.
            Dictionary<string, string> options = new Dictionary<string, string>();
            options["NoteNumber"] = noteNumber;
            // Statistic types go as one comma-joined string: ["A","B"] becomes "A,B", and a null
            // list becomes an empty string.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetCashDetailListByType, this, new object[] { string.IsNullOrEmpty(stationId) ? StaticDatas.InputStationId : stationId, string.Join(",", statisticTypeList ?? new List<string>()), options }));
        }

        private void Send(StateEnum.ReconciliationNoteType noteType, string stationId, DateTime startTime, DateTime endTime, StateEnum.ExportDataType exportDataType, string noteNumber, Dictionary<string, string> consignmentQuery, Dictionary<string, string> loadingQuery, Dictionary<string, string> outsourcingQuery, Dictionary<string, string> reconsignmentQuery, Dictionary<string, string> pickUpSettlementQuery)
        {
            this.m_NoteType = noteType;
            // Slot order matters: indexes 0 to 5 are company, station, start, end, export type and
            // note number. Indexes 6 to 10 are the consignment, loading, outsourcing,
            // reconsignment and pick-up settlement conditions, with unused slots null. An empty
            // stationId falls back to StaticDatas.InputStationId.
            object[] args = new object[] { StaticDatas.CompanyUserId, string.IsNullOrEmpty(stationId) ? StaticDatas.InputStationId : stationId, (DateTime?)startTime, (DateTime?)endTime, (int)exportDataType, noteNumber, consignmentQuery, loadingQuery, outsourcingQuery, reconsignmentQuery, pickUpSettlementQuery };
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetExportStatisticDataList, this, args));
        }
        #endregion

        public void HandleRecievedMsg(CMessage msg)
        {
            bool res = msg.Resut == 200;
            if (msg.BussinessType == EnumUIDataType.GetExportStatisticMatchList)
            {
                if (this.OnGetExportDataMatchList != null)
                {
                    // A failed lookup reaches the handler as null rather than an empty list.
                    this.OnGetExportDataMatchList(res ? msg.ContactObj as List<string> : null);
                }
            }
            else if (msg.BussinessType == EnumUIDataType.GetCashDetailListByType)
            {
                // The cash detail list is read from index 0 of an object array; a failed reply or
                // any other payload gives the handler null.
                object[] reply = msg.ContactObj as object[];
                if (this.OnGetStationCashDetailListByStatisticType != null)
                {
                    this.OnGetStationCashDetailListByStatisticType(res && reply != null ? reply[0] as List<CashDetailDTO> : null);
                }
            }
            else if (msg.BussinessType == EnumUIDataType.GetExportStatisticDataList)
            {
                // A missing or non-array payload becomes five null slots, so every subscribed
                // handler still fires, with null lists.
                object[] lists = msg.ContactObj as object[] ?? new object[5];
                List<ReconsignmentNoteDTO> reconsignmentNotes = lists[3] as List<ReconsignmentNoteDTO>;
                // Every subscribed note event receives this same reply, each taking its own slot:
                // 0 consignment, 1 loading, 2 outsourcing, 3 reconsignment, 4 pick-up settlement.
                // The CheckDataDTO argument is always null.
                if (this.OnGetExportDataListForConsignment != null)
                {
                    // Consignment handlers get the reconsignment notes from slot 3 as their second
                    // list.
                    this.OnGetExportDataListForConsignment(res, msg, lists[0] as List<ConsignmentNoteDTO>, reconsignmentNotes, null);
                }
                if (this.OnGetExportDataListForLoading != null)
                {
                    this.OnGetExportDataListForLoading(res, msg, lists[1] as List<LoadingNoteDTO>, null);
                }
                if (this.OnGetExportDataListForOutsourcing != null)
                {
                    this.OnGetExportDataListForOutsourcing(res, msg, lists[2] as List<OutsourcingNoteDTO>, null);
                }
                if (this.OnGetExportDataListForReconsignment != null)
                {
                    // Reconsignment handlers get slot 3 converted to rows rather than the raw
                    // notes.
                    this.OnGetExportDataListForReconsignment(res, msg, ToReconsignmentInfo(reconsignmentNotes), null);
                }
                if (this.OnGetExportDataListForPickUpSettlement != null)
                {
                    this.OnGetExportDataListForPickUpSettlement(res, msg, lists[4] as List<PickUpSettlementNoteDTO>, null);
                }
            }
            // 每个实例只发一个请求
            this.Dispose();
        }

        /// <summary>
        /// 配转单按运单逐条列出（配转对账的行）
        /// </summary>
        private static List<ReconsignmentInfoDTO> ToReconsignmentInfo(List<ReconsignmentNoteDTO> notes)
        {
            // Null in gives null out, so a handler can tell a missing list from an empty one.
            if (notes == null)
            {
                return null;
            }
            List<ReconsignmentInfoDTO> infos = new List<ReconsignmentInfoDTO>();
            foreach (ReconsignmentNoteDTO note in notes)
            {
                // One row per note; fee, pick-up pay and collection payment come from the note's
                // total reconsignment fee and its outset pick-up and collection amounts.
                infos.Add(new ReconsignmentInfoDTO { ReconsignmentNoteNumber = note.ReconsignmentNoteNumber, ConsignmentNoteNumber = note.ConsignmentNoteNumber, StationName = note.StationName, DepartureTime = note.DepartureTime, CarrierPartnerName = note.CarrierPartnerName, ReconsignmentFee = note.TotalReconsignmentFee, PickUpPay = note.OutsetPickUpPay, CollectionGoodsPayment = note.OutsetCollectionGoodsPayment });
            }
            return infos;
        }
    }
}
