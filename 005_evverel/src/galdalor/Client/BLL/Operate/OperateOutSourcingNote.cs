namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 外发单（外协单）操作：每个实例发一个请求，回复到达时触发对应事件
    /// </summary>
    public class OperateOutSourcingNote : Control, IMessageControl
    {
        public delegate void GetOutsourcingNoteListByNumberHandler(bool success, CMessage message, List<OutsourcingNoteDTO> outsourcingNoteList);

        public event GetOutsourcingNoteListByNumberHandler OnGetOutsourcingNoteListByNumber;

        public OperateOutSourcingNote()
        {
            base.CreateHandle();
        }

        /// <summary>
        /// 按单号查本公司的外发单：stationId 为起始网点，arrivalStationId 为目的网点（为空不限），states 为限定的状态
        /// </summary>
        public void GetOutsourcingNoteListByNumber(string outsourcingNoteNumber, string stationId, string arrivalStationId, string[] states)
        {
            object[] args = new object[] { StaticDatas.CompanyUserId, stationId, arrivalStationId, null, null, outsourcingNoteNumber, null, states, null, 1 };
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetOutsourcingNoteListByNumber, this, args));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetOutsourcingNoteListByNumber:
                    if (this.OnGetOutsourcingNoteListByNumber != null)
                        this.OnGetOutsourcingNoteListByNumber(msg.Resut == 200, msg, msg.ContactObj as List<OutsourcingNoteDTO>);
                    break;
            }
            this.Dispose();
        }
    }
}
