/*
 * Sends a station's cash-report requests and turns each reply into events. The requests post a
 * station's business rows by kind, read daily cash reports, delete custom income and expense
 * items, and submit reports for summary. Each request goes through Send with this control as
 * sender, and HandleRecievedMsg raises the events matching the reply type before disposing the
 * instance. The five report readers all send the same GetStationCashReportList request.
 * OnStationCashReportList fans its one reply out to every report event that has a subscriber and
 * derives the not-submitted IDs and count from the list.
 */
namespace galdalor.Client.BLL.Operate
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 现金日报操作：网点业务数据登账（运单、中转、外协、干线、接货结算）
    /// </summary>
    public class OperateCashReport : Control, IMessageControl
    {
        /// <summary>
        /// 登账完成
        /// </summary>
        public delegate void CheckStationDataListHandler(bool success, CMessage message);

        public event CheckStationDataListHandler OnCheckStationConsignmentDataList;

        public event CheckStationDataListHandler OnCheckStationReconsignmentDataList;

        public event CheckStationDataListHandler OnCheckStationOutsourcingDataList;

        public event CheckStationDataListHandler OnCheckStationLoadingDataList;

        public event CheckStationDataListHandler OnCheckStationPickUpSettlementDataList;

        public delegate void GetStationCashReportListHandler(bool isSuccess, CMessage msg, List<StationCashReportDTO> stationCashReportList);

        public delegate void StationCashReportListHandler(bool result, List<StationCashReportDTO> stationCashReportList);

        /// <summary>
        /// count is null, not 0, when the reply holds no report list.
        /// </summary>
        public delegate void StationCountHandler(int? count);

        public delegate void StationCashReportIdListHandler(bool result, List<string> stationCashReportIdList);

        public delegate void DeleteStationCashCustomProjectHandler(bool result, string info);

        public event GetStationCashReportListHandler OnGetStationCashReportList;

        public event StationCashReportListHandler OnGetStationCashCustomList;

        public event StationCashReportListHandler OnGetStationCashDetailListForReport;

        public event StationCountHandler OnGetStationDataCountForNotCheck;

        public event StationCashReportIdListHandler OnGetStationCashReportListForNotSubmit;

        public event DeleteStationCashCustomProjectHandler OnDeleteStationCashCustomProject;

        /// <summary>
        /// Raised for replies of type SubmitStationCashReportList.
        /// </summary>
        public event CheckStationDataListHandler OnSubmitStationCashReportListForSummary;

        public OperateCashReport()
        {
            // 回复由 MessageService 经本控件的句柄送回界面线程
            base.CreateHandle();
        }

        #region 请求
        /// <summary>
        /// 运单登账；checkStaffId 为空时由当前登录员工登账
        /// </summary>
        public void CheckStationConsignmentDataList(string checkStaffId, StateEnum.NoteStationType? noteStationType, List<StationConsignmentDataDTO> stationConsignmentDataList)
        {
            // Slots are the staff ID, the note-station type as a nullable int (null stays null)
            // and the rows. The outsourcing, loading and pick-up variants leave out the type slot
            // and send two slots.
            this.Send(EnumUIDataType.CheckStationConsignmentDataList, new object[] { checkStaffId ?? StaticDatas.StaffId, (int?)noteStationType, stationConsignmentDataList });
        }

        public void CheckStationReconsignmentDataList(string checkStaffId, StateEnum.NoteStationType? noteStationType, List<StationReconsignmentDataDTO> stationReconsignmentDataList)
        {
            this.Send(EnumUIDataType.CheckStationReconsignmentDataList, new object[] { checkStaffId ?? StaticDatas.StaffId, (int?)noteStationType, stationReconsignmentDataList });
        }

        public void CheckStationOutsourcingDataList(string checkStaffId, List<StationOutsourcingDataDTO> stationOutsourcingDataList)
        {
            this.Send(EnumUIDataType.CheckStationOutsourcingDataList, new object[] { checkStaffId ?? StaticDatas.StaffId, stationOutsourcingDataList });
        }

        public void CheckStationLoadingDataList(string checkStaffId, List<StationLoadingDataDTO> stationLoadingDataList)
        {
            this.Send(EnumUIDataType.CheckStationLoadingDataList, new object[] { checkStaffId ?? StaticDatas.StaffId, stationLoadingDataList });
        }

        public void CheckStationPickUpSettlementDataList(string checkStaffId, List<PickUpSettlementNoteDTO> pickUpSettlementNoteList)
        {
            this.Send(EnumUIDataType.CheckStationPickUpSettlementDataList, new object[] { checkStaffId ?? StaticDatas.StaffId, pickUpSettlementNoteList });
        }

        /// <summary>
        /// 网点一段时间的现金日报（每天一份，由当天的单据算出）；custom、orderList 由服务端忽略
        /// </summary>
        public void GetStationCashReportList(string stationId, DateTime? startQueryTime, DateTime? endQueryTime, List<string> stationCashReportIdList, string custom, Dictionary<string, string> orderList)
        {
            // Only the station and the two times are sent; the reply is read as a list of
            // StationCashReportDTO.
            this.Send(EnumUIDataType.GetStationCashReportList, new object[] { stationId, startQueryTime, endQueryTime });
        }

        /// <summary>
        /// 报表用的日报（同上，回调只带列表）
        /// </summary>
        public void GetStationCashCustomList(string stationId, DateTime? startQueryTime, DateTime? endQueryTime, string custom)
        {
            // This wrapper and the three below differ from GetStationCashReportList only in which
            // event the caller listens to; they all send the same request.
            this.GetStationCashReportList(stationId, startQueryTime, endQueryTime, null, custom, null);
        }

        public void GetStationCashDetailListForReport(string stationId, DateTime? startQueryTime, DateTime? endQueryTime, Dictionary<string, string> orderList)
        {
            this.GetStationCashReportList(stationId, startQueryTime, endQueryTime, null, null, orderList);
        }

        /// <summary>
        /// 当前网点这段时间未提交的日报（数、ID）
        /// </summary>
        public void GetStationDataCountForNotCheck(DateTime? startQueryTime, DateTime? endQueryTime)
        {
            // Uses the current input station rather than a passed station ID.
            this.GetStationCashReportList(StaticDatas.InputStationId, startQueryTime, endQueryTime, null, null, null);
        }

        public void GetStationCashReportListForNotSubmit(DateTime? startQueryTime, DateTime? endQueryTime, string stationId)
        {
            this.GetStationCashReportList(stationId, startQueryTime, endQueryTime, null, null, null);
        }

        /// <summary>
        /// 删除这段时间里该名称、该类型的自定义收支项目
        /// </summary>
        public void DeleteStationCashCustomProject(DateTime? startQueryTime, DateTime? endQueryTime, string customProjectName, string makeupType)
        {
            // The reply's ContactObj is passed on as the info string.
            this.Send(EnumUIDataType.DeleteStationCashCustomProject, new object[] { StaticDatas.InputStationId, startQueryTime, endQueryTime, customProjectName, makeupType });
        }

        /// <summary>
        /// 提交（汇总）所选日报
        /// </summary>
        public void SubmitStationCashReportListForSummary(List<string> cashIdList, StaffDTO staffDTO, DateTime? startQueryTime, DateTime? endQueryTime)
        {
            // Only the ID list and the staff travel; the reply is reported through
            // OnSubmitStationCashReportListForSummary.
            this.Send(EnumUIDataType.SubmitStationCashReportList, new object[] { cashIdList, staffDTO });
        }

        /// <summary>
        /// Common path for every request of this class, with this instance as sender.
        /// </summary>
        private void Send(EnumUIDataType type, object contactObj)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, this, contactObj));
        }
        #endregion

        private void OnStationCashReportList(bool res, CMessage msg, List<StationCashReportDTO> list)
        {
            // Every subscribed event fires for the one reply, so an instance with several
            // subscriptions reports the same list in each shape.
            if (this.OnGetStationCashReportList != null)
                this.OnGetStationCashReportList(res, msg, list);
            if (this.OnGetStationCashCustomList != null)
                this.OnGetStationCashCustomList(res, list);
            if (this.OnGetStationCashDetailListForReport != null)
                this.OnGetStationCashDetailListForReport(res, list);
            // A report with no StationSubmitTime counts as not submitted. Example: three reports
            // with one submitted give two IDs and a count of 2; a null list gives null for both.
            List<string> notSubmitted = list == null ? null : list.Where(r => r.StationSubmitTime == null).Select(r => r.StationCashReportId).ToList();
            if (this.OnGetStationDataCountForNotCheck != null)
                this.OnGetStationDataCountForNotCheck(notSubmitted == null ? (int?)null : notSubmitted.Count);
            // Receives res together with the ID list, which is null only when the reply had no
            // list.
            if (this.OnGetStationCashReportListForNotSubmit != null)
                this.OnGetStationCashReportListForNotSubmit(res, notSubmitted);
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // A result code of 200 is taken as success for every reply type here.
            bool res = msg.Resut == 200;
            // Set for the reply types whose event takes only success and the message, and invoked
            // once after the switch.
            CheckStationDataListHandler handler = null;
            switch (msg.BussinessType)
            {
                case EnumUIDataType.CheckStationConsignmentDataList:
                    handler = this.OnCheckStationConsignmentDataList;
                    break;
                case EnumUIDataType.CheckStationReconsignmentDataList:
                    handler = this.OnCheckStationReconsignmentDataList;
                    break;
                case EnumUIDataType.CheckStationOutsourcingDataList:
                    handler = this.OnCheckStationOutsourcingDataList;
                    break;
                case EnumUIDataType.CheckStationLoadingDataList:
                    handler = this.OnCheckStationLoadingDataList;
                    break;
                case EnumUIDataType.CheckStationPickUpSettlementDataList:
                    handler = this.OnCheckStationPickUpSettlementDataList;
                    break;
                case EnumUIDataType.SubmitStationCashReportList:
                    handler = this.OnSubmitStationCashReportListForSummary;
                    break;
                case EnumUIDataType.GetStationCashReportList:
                    // The cast gives null when ContactObj is not a list of reports;
                    // OnStationCashReportList passes that null on.
                    this.OnStationCashReportList(res, msg, msg.ContactObj as List<StationCashReportDTO>);
                    break;
                case EnumUIDataType.DeleteStationCashCustomProject:
                    if (this.OnDeleteStationCashCustomProject != null)
                        this.OnDeleteStationCashCustomProject(res, msg.ContactObj as string);
                    break;
            }
            // Other reply types leave handler null, and an unknown type reaches only Dispose.
            if (handler != null)
            {
                handler(res, msg);
            }
            // 每个实例只发一个请求
            this.Dispose();
        }
    }
}
