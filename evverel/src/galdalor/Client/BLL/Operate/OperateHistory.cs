/*
 * Queries tray usage records and serves as the message target for every OperateHistory request.
 * HandleRecievedMsg answers the tray query itself, hands all other business types to
 * HandleBillingMsg and then disposes the control, so one instance serves one request and its
 * reply.
 */
namespace galdalor.Client.BLL.Operate
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 历史记录查询：托盘使用记录
    /// </summary>
    public partial class OperateHistory : Control, IMessageControl
    {
        /// <summary>
        /// 托盘使用记录到达
        /// </summary>
        public delegate void GetConsignmentTrayUseRecordHandler(bool isSuccess, CMessage message, List<ConsignmentTrayUseRecordDTO> consignmentTrayUseRecordDTOList);

        public event GetConsignmentTrayUseRecordHandler OnGetConsignmentTrayUseRecord;

        public OperateHistory()
        {
            // 回复由 MessageService 经本控件的句柄送回界面线程
            base.CreateHandle();
        }

        /// <summary>
        /// 查托盘使用记录；stationId 为 null 时查所有网点
        /// </summary>
        public void GetConsignmentTrayUseRecord(string stationId, DateTime startDate, DateTime endDate)
        {
            // The payload order is station, start date, end date; a null station is passed through
            // as is.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetConsignmentTrayUseRecord, this, new object[] { stationId, startDate, endDate }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetConsignmentTrayUseRecord:
                    if (this.OnGetConsignmentTrayUseRecord != null)
                        this.OnGetConsignmentTrayUseRecord(msg.Resut == 200, msg, msg.ContactObj as List<ConsignmentTrayUseRecordDTO>);
                    break;
                default:
                    this.HandleBillingMsg(msg);
                    break;
            }
            // 每个实例只发一个请求
            this.Dispose();
        }
    }
}
