/*
 * Wraps four reconsignment-note requests for the WinForms client. Each request method packs its
 * arguments into an object array, together with staff or company values read from StaticDatas. It
 * then hands a request CMessage carrying this control to the MessageService singleton.
 * HandleRecievedMsg raises the event whose business type matches the reply and then disposes the
 * control, so an instance serves one round trip. Success means Resut equals 200.
 */
namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using evverel;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 中转单操作：每个实例发一个请求，回复到达时触发对应事件
    /// </summary>
    public class OperateReconsignmentNote : Control, IMessageControl
    {
        /// <summary>
        /// Shared by the three modify and refuse events; success is true only when the reply's
        /// Resut is exactly 200, and the whole message is passed along for its other fields.
        /// </summary>
        public delegate void RequestHandler(bool success, CMessage message);

        public event RequestHandler OnModifyReconsignmentNoteListForDeparture;

        public event RequestHandler OnModifyReconsignmentNoteForTransportOnlineRefuse;

        public event RequestHandler OnRefuseOnlineNoteForTransport;

        /// <summary>
        /// The list argument is the reply's ContactObj cast with as, so it is null whenever that
        /// payload is not a List&lt;ReconsignmentNoteDTO&gt;.
        /// </summary>
        public delegate void GetReconsignmentNoteListHandler(bool success, CMessage message, List<ReconsignmentNoteDTO> list);

        public event GetReconsignmentNoteListHandler OnGetReconsignmentNoteListByNumber;

        public OperateReconsignmentNote()
        {
            // Creates the window handle in the constructor, before any request method can send
            // this control out.
            base.CreateHandle();
        }

        /// <summary>
        /// 中转单发车：fields 为各单（按单ID）要改的字段，由当前员工发车
        /// </summary>
        public void ModifyReconsignmentNoteListForDeparture(List<string> reconsignmentNoteIdList, Dictionary<string, Dictionary<string, object>> fields, int count)
        {
            // Builds a list parallel to reconsignmentNoteIdList, with one entry at each id's
            // index. An id without an entry in fields gets null, and every entry is null when
            // fields itself is null. For ids [A, B] and fields holding only B, the list is [null,
            // fieldsOfB]. A repeated id repeats its dictionary, and the id list must not be null
            // because the loop enumerates it.
            List<Dictionary<string, object>> fieldList = new List<Dictionary<string, object>>();
            foreach (string id in reconsignmentNoteIdList)
            {
                fieldList.Add(fields != null && fields.ContainsKey(id) ? fields[id] : null);
            }
            // The current staff id and name come from StaticDatas, not from the caller, and sit
            // between the ids and the per-id field list.
            object[] args = new object[] { reconsignmentNoteIdList, StaticDatas.StaffId, StaticDatas.StaffName, fieldList };
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.ModifyReconsignmentNoteListForDeparture, this, args));
        }

        /// <summary>
        /// 本公司的配转单：承运商、单号（模糊）、状态、平台（1 发货）和单据ID（为空不限）
        /// </summary>
        public void GetReconsignmentNoteListByNumber(string carrierPartnerName, string reconsignmentNoteNumber, string[] states, int platform, List<string> reconsignmentNoteIdList)
        {
            // Nine positional slots: company user id, an empty string, the id filter, carrier
            // name, number, null, states, null and platform. The empty and null slots are fixed
            // rather than taken from parameters.
            object[] args = new object[] { StaticDatas.CompanyUserId, string.Empty, reconsignmentNoteIdList, carrierPartnerName, reconsignmentNoteNumber, null, states, null, platform };
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetReconsignmentNoteListByNumber, this, args));
        }

        /// <summary>
        /// 配送网点确认转站一方拒绝接单
        /// </summary>
        public void ModifyReconsignmentNoteForTransportOnlineRefuse(string reconsignmentNoteId, string stationName, string stationId)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.ModifyReconsignmentNoteForTransportOnlineRefuse, this, new object[] { reconsignmentNoteId, stationName, stationId }));
        }

        /// <summary>
        /// 拒绝（作废）合作公司交来的网上配转单，reason 为作废说明
        /// </summary>
        public void RefuseOnlineNoteForTransport(int companyUserId, string consignmentNoteId, string consignmentNoteNumber, string reconsignmentNoteId, string reason)
        {
            object[] args = new object[] { companyUserId, consignmentNoteId, consignmentNoteNumber, reconsignmentNoteId, reason, StaticDatas.StaffId, StaticDatas.StaffName };
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.RefuseOnlineNoteForTransport, this, args));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Each business type is tested in its own if, and an event with no subscriber is
            // skipped without error.
            if (msg.BussinessType == EnumUIDataType.RefuseOnlineNoteForTransport && this.OnRefuseOnlineNoteForTransport != null)
            {
                this.OnRefuseOnlineNoteForTransport(msg.Resut == 200, msg);
            }
            if (msg.BussinessType == EnumUIDataType.GetReconsignmentNoteListByNumber && this.OnGetReconsignmentNoteListByNumber != null)
            {
                this.OnGetReconsignmentNoteListByNumber(msg.Resut == 200, msg, msg.ContactObj as List<ReconsignmentNoteDTO>);
            }
            if (msg.BussinessType == EnumUIDataType.ModifyReconsignmentNoteForTransportOnlineRefuse && this.OnModifyReconsignmentNoteForTransportOnlineRefuse != null)
            {
                this.OnModifyReconsignmentNoteForTransportOnlineRefuse(msg.Resut == 200, msg);
            }
            if (msg.BussinessType == EnumUIDataType.ModifyReconsignmentNoteListForDeparture && this.OnModifyReconsignmentNoteListForDeparture != null)
            {
                this.OnModifyReconsignmentNoteListForDeparture(msg.Resut == 200, msg);
            }
            // Disposes on every reply, whether or not any event fired, so callers create a new
            // instance for each request.
            this.Dispose();
        }
    }
}
