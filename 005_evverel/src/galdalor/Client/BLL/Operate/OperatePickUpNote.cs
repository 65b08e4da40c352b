namespace galdalor.Client.BLL.Operate
{
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 接货单操作：每个实例发一个请求，回复到达时触发对应事件
    /// </summary>
    public class OperatePickUpNote : Control, IMessageControl
    {
        /// <summary>
        /// 取到网点联系方式：是否成功、回复消息、联系方式
        /// </summary>
        public delegate void GetStationContactInfoHandler(bool isSuccessful, CMessage message, CompanyCarrierDTO companyCarrier);

        public event GetStationContactInfoHandler OnGetStationContactInfo;

        public OperatePickUpNote()
        {
            base.CreateHandle();
        }

        /// <summary>
        /// 取公司网点的联系方式；网点为空时按线路
        /// </summary>
        public void GetStationContactInfo(int? companyUserId, string stationId, string lineId)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetStationContactInfo, this, new object[] { companyUserId, stationId, lineId }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            if (msg.BussinessType == EnumUIDataType.GetStationContactInfo && this.OnGetStationContactInfo != null)
            {
                this.OnGetStationContactInfo(msg.Resut == 200, msg, msg.ContactObj as CompanyCarrierDTO);
            }
            this.Dispose();
        }
    }
}
