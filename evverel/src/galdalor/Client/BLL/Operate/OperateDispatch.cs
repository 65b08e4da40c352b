/*
 * Sends two dispatch requests for a loading note, either fetching its attendant list or swapping
 * one attendant for another, through MessageService and turns the reply into one of two events.
 * Each request names this control as the reply target. HandleRecievedMsg picks the event by the
 * reply's business type and then disposes the control, so handlers must be attached before the
 * call.
 */
namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 调度操作：装车单的配载员列表和调整配载员
    /// </summary>
    public class OperateDispatch : Control, IMessageControl
    {
        /// <summary>
        /// 配载员列表到达
        /// </summary>
        public delegate void FCC_GetAttendantInfoListHandler(bool result, CMessage info, List<AttendantInfoDTO> attendantInfoDTOList);

        /// <summary>
        /// 调整配载员完成
        /// </summary>
        public delegate void FCC_ChangeAttendantHandler(bool result, CMessage info);

        public event FCC_GetAttendantInfoListHandler OnFCC_GetAttendantInfoList;

        public event FCC_ChangeAttendantHandler OnFCC_ChangeAttendant;

        public OperateDispatch()
        {
            // 回复由 MessageService 经本控件的句柄送回界面线程
            base.CreateHandle();
        }

        public void FCC_GetAttendantInfoList(string loadingNoteNumber)
        {
            // The loading note number alone is the payload, and the reply's ContactObj is read as
            // the attendant list.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetAttendantInfoList, this, loadingNoteNumber));
        }

        public void FCC_ChangeAttendant(string loadingNoteNumber, string currentDriverId, string changeDriverId)
        {
            // The payload is positional: note number, current driver id, then replacement driver
            // id.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.ChangeAttendant, this, new object[] { loadingNoteNumber, currentDriverId, changeDriverId }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Only result code 200 counts as success; any other code reaches the handler as false,
            // together with the message.
            bool res = msg.Resut == 200;
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetAttendantInfoList:
                    if (this.OnFCC_GetAttendantInfoList != null)
                        this.OnFCC_GetAttendantInfoList(res, msg, msg.ContactObj as List<AttendantInfoDTO>);
                    break;
                case EnumUIDataType.ChangeAttendant:
                    if (this.OnFCC_ChangeAttendant != null)
                        this.OnFCC_ChangeAttendant(res, msg);
                    break;
            }
            // 每个实例只发一个请求
            this.Dispose();
        }
    }
}
