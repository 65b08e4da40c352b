namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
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

        private void Send(EnumUIDataType type, object contactObj)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, this, contactObj));
        }
        #endregion

        public void HandleRecievedMsg(CMessage msg)
        {
            bool res = msg.Resut == 200;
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
            }
            if (handler != null)
            {
                handler(res, msg);
            }
            // 每个实例只发一个请求
            this.Dispose();
        }
    }
}
