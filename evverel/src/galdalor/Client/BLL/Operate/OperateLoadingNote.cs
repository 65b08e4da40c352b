/*
 * Runs a single loading-note search by number for the current company. The request goes to
 * MessageService, and HandleRecievedMsg raises OnGetLoadingNoteListByNumber with a 200-result flag
 * and the returned list. It then disposes the control whatever the reply type, so each instance
 * serves one request.
 */
namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 发运单（干线单）操作：每个实例发一个请求，回复到达时触发对应事件
    /// </summary>
    public class OperateLoadingNote : Control, IMessageControl
    {
        public delegate void GetLoadingNoteListByNumberHandler(bool success, CMessage message, List<LoadingNoteDTO> loadingNoteList);

        public event GetLoadingNoteListByNumberHandler OnGetLoadingNoteListByNumber;

        public OperateLoadingNote()
        {
            base.CreateHandle();
        }

        /// <summary>
        /// 按单号查本公司的发运单：车牌号、单据ID为空不限，stationId 为发车网点，states 为限定的状态
        /// </summary>
        public void GetLoadingNoteListByNumber(string loadingNoteNumber, string vehicleNumber, List<string> loadingNoteIdList, string stationId, string[] states)
        {
            // The arguments are positional. The null slots are sent unset, and the last slot fixes
            // the loading platform to DeliveryPlatform as an int.
            object[] args = new object[] { StaticDatas.CompanyUserId, loadingNoteNumber, vehicleNumber, loadingNoteIdList, stationId, null, null, states, null, (int)StateEnum.LoadingPlatform.DeliveryPlatform };
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetLoadingNoteListByNumber, this, args));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetLoadingNoteListByNumber:
                    // The list is null when the reply carries no List<LoadingNoteDTO>, even if the
                    // result is 200.
                    if (this.OnGetLoadingNoteListByNumber != null)
                        this.OnGetLoadingNoteListByNumber(msg.Resut == 200, msg, msg.ContactObj as List<LoadingNoteDTO>);
                    break;
            }
            // Dispose runs for every reply, including types the switch does not match.
            this.Dispose();
        }
    }
}
