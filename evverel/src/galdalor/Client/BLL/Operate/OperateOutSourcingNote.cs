/*
 * Runs outsourcing-note searches by number and cooperating-carrier lookups for the current
 * company. The note search is answered through this control's HandleRecievedMsg. The carrier
 * lookup is answered through a nested CarrierListReceiver, which raises this control's
 * OnGetCooperationCarrierList. Either path disposes this control after its reply, so each instance
 * serves one request.
 */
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
            // The arguments are positional: stationId and arrivalStationId come before the note
            // number, the null slots go unset, and the last slot is the constant 1.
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
            // Dispose follows every reply here, whether or not the switch matched it.
            this.Dispose();
        }

        public delegate void GetCooperationCarrierListHandler(bool success, CMessage message, List<CompanyCarrierDTO> carrierList);

        public event GetCooperationCarrierListHandler OnGetCooperationCarrierList;

        /// <summary>
        /// 本站合作的承运人：carrierType 为承运人类型，keyword 为名称（模糊），均为空不限；回复到达时触发 OnGetCooperationCarrierList 后释放本实例
        /// </summary>
        public void GetCooperationCarrierList(string carrierType, string keyword)
        {
            // Carrier type and keyword may be null; the four null slots go unset and the final 0
            // is sent as is.
            object[] args = new object[] { StaticDatas.CompanyUserId, StaticDatas.InputStationId, carrierType, keyword, null, null, null, null, 0 };
            // The reply is routed to a fresh CarrierListReceiver rather than to this control. That
            // way it raises OnGetCooperationCarrierList instead of falling through this control's
            // switch, which only disposes.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetCompanyCarrierList, new CarrierListReceiver(this), args));
        }

        /// <summary>
        /// 收合作承运人的回复，交给 OnGetCooperationCarrierList
        /// </summary>
        private class CarrierListReceiver : Control, IMessageControl
        {
            /// <summary>
            /// The control whose event is raised, and which is disposed together with this
            /// receiver.
            /// </summary>
            private readonly OperateOutSourcingNote m_Owner;

            public CarrierListReceiver(OperateOutSourcingNote owner)
            {
                this.m_Owner = owner;
                base.CreateHandle();
            }

            public void HandleRecievedMsg(CMessage msg)
            {
                // Being nested inside the declaring class lets the receiver raise the owner's
                // event directly.
                if (this.m_Owner.OnGetCooperationCarrierList != null)
                {
                    this.m_Owner.OnGetCooperationCarrierList(msg.Resut == 200, msg, msg.ContactObj as List<CompanyCarrierDTO>);
                }
                // Disposes the owner first and then itself, so both objects are finished after a
                // carrier reply.
                this.m_Owner.Dispose();
                this.Dispose();
            }
        }
    }
}
