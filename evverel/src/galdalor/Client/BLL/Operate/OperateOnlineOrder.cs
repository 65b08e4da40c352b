/*
 * Queries online reconsignment data exchanged between partner companies. It covers received online
 * reconsignment consignment notes within a time window, and online orders awaiting completion.
 * Each method puts one request for the current company on MessageService. HandleRecievedMsg raises
 * the event whose business type matches, passing a 200-result flag and the typed list (null if
 * absent). It then disposes the control, so an instance serves one request.
 */
namespace galdalor.Client.BLL.Operate
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 网上（合作公司之间）的配转：收到的网上配转运单，待补录的网上订单
    /// </summary>
    public class OperateOnlineOrder : Control, IMessageControl
    {
        public delegate void GetOnlineReconsignmentListForReceiveHandler(bool isSuccessful, CMessage msg, List<ConsignmentRelationDTO> list);

        public delegate void GetOnlineNoteInfoHandler(bool isSuccessful, CMessage msg, List<OnlineConsignmentNoteDTO> list);

        public event GetOnlineReconsignmentListForReceiveHandler OnGetOnlineReconsignmentListForReceive;

        public event GetOnlineNoteInfoHandler OnGetOnlineNoteInfo;

        public OperateOnlineOrder()
        {
            base.CreateHandle();
        }

        /// <summary>
        /// 本公司收到的网上配转运单：运单号、换单号、单号类型、客户单号（为空不限），收到时间在 [begin, end) 内
        /// </summary>
        public void GetOnlineReconsignmentListForReceive(string consignmentNoteNumber, string changeConsignmentNoteNumber, int? noteNumberType, string noteNumber, DateTime begin, DateTime end)
        {
            // The argument order is fixed: company, consignment number, change number, nullable
            // number type, customer number, begin, end.
            object[] args = new object[] { StaticDatas.CompanyUserId, consignmentNoteNumber, changeConsignmentNoteNumber, noteNumberType, noteNumber, begin, end };
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetOnlineReconsignmentListForReceive, this, args));
        }

        /// <summary>
        /// 待补录的网上订单：relationIds 为空（count 为0）时全部，否则为所给的关联记录
        /// </summary>
        public void GetOnlineNoteInfo(List<string> relationIds, int count)
        {
            // A count of 0 sends null instead of the list. For example, an empty list with count 0
            // asks for all pending orders, while any non-zero count sends relationIds as given.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetOnlineNoteInfo, this, new object[] { StaticDatas.CompanyUserId, count == 0 ? null : relationIds }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // The two checks are independent ifs, but a reply carries one business type, so at
            // most one event fires.
            if (msg.BussinessType == EnumUIDataType.GetOnlineReconsignmentListForReceive && this.OnGetOnlineReconsignmentListForReceive != null)
            {
                this.OnGetOnlineReconsignmentListForReceive(msg.Resut == 200, msg, msg.ContactObj as List<ConsignmentRelationDTO>);
            }
            if (msg.BussinessType == EnumUIDataType.GetOnlineNoteInfo && this.OnGetOnlineNoteInfo != null)
            {
                this.OnGetOnlineNoteInfo(msg.Resut == 200, msg, msg.ContactObj as List<OnlineConsignmentNoteDTO>);
            }
            this.Dispose();
        }
    }
}
