/*
 * Sends staff-registration requests through the MessageService singleton and turns each reply into
 * a typed event. The requests fetch company or station staff lists, or add or modify a staff
 * member, alone or with a station. Every request goes through Send, which counts it in m_pending.
 * HandleRecievedMsg uncounts the reply, raises the matching event, and disposes the control once
 * the count is zero or below. Because the event fires before that check, a handler may send a
 * follow-up request on the same instance and keep it alive.
 */
namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 登记中心的员工操作：公司员工、网点员工（连同网点）的取得、新增和修改。
    /// 一个实例可接着发下一个请求（回复的事件处理里再发），所有请求都回复后才释放
    /// </summary>
    public class OperateRegisteStaff : Control, IMessageControl
    {
        /// <summary>
        /// 新增、修改完成（msg.ContactObj 为服务器回复的内容）
        /// </summary>
        public delegate void RequestHandler(OperateRegisteStaff sender, bool isSuccessful, CMessage msg);

        /// <summary>
        /// 公司员工列表到达
        /// </summary>
        public delegate void RequestStaffInfoHandler(OperateRegisteStaff sender, bool isSuccessful, CMessage msg, List<StaffDTO> staffList);

        /// <summary>
        /// 网点员工列表到达
        /// </summary>
        public delegate void RequestStationStaffInfoHandler(OperateRegisteStaff sender, bool isSuccessful, CMessage msg, List<StationStaffDTO> stationStaffList);

        public event RequestHandler OnReqAddStaffCompeleted;
        public event RequestHandler OnReqModifyStaffCompeleted;
        public event RequestHandler OnReqAddStationStaffCompeleted;
        public event RequestHandler OnReqModifyStationStaffCompeleted;
        public event RequestStaffInfoHandler OnReqStaffsCompeleted;
        public event RequestStationStaffInfoHandler OnReqStationStaffsCompeleted;

        /// <summary>
        /// 已发出、尚未回复的请求数
        /// </summary>
        private int m_pending;

        public OperateRegisteStaff()
        {
            // 回复由 MessageService 经本控件的句柄送回界面线程
            base.CreateHandle();
        }

        /// <summary>
        /// Every request must go through here: the count rises before the message is handed off, so
        /// it already includes this request whenever its reply is handled.
        /// </summary>
        private void Send(EnumUIDataType type, object contactObj)
        {
            this.m_pending++;
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, this, contactObj));
        }

        /// <summary>
        /// 取公司的员工
        /// </summary>
        public void GetStaffs()
        {
            this.Send(EnumUIDataType.InitializeRegistrationCenter, StaticDatas.CompanyUserId);
        }

        /// <summary>
        /// 取公司各网点的员工；没有登录公司时不发请求，返回 false
        /// </summary>
        public bool GetStationStaffs()
        {
            // When the company id is 0, nothing is sent and m_pending is left unchanged, so the
            // caller gets false and no reply event follows from this call.
            if (StaticDatas.CompanyEeid == 0)
            {
                return false;
            }
            this.Send(EnumUIDataType.InitializeStationRegistrationCenter, StaticDatas.CompanyEeid);
            return true;
        }

        /// <summary>
        /// 新增员工；回复的 ContactObj 为 [sender, 岗位, 员工编号]
        /// </summary>
        public void AddStaff(StaffDTO staff, Control sender)
        {
            this.Send(EnumUIDataType.AddStaff, new object[] { staff, sender });
        }

        /// <summary>
        /// 修改员工；回复的 ContactObj 为 sender
        /// </summary>
        public void ModifyStaff(StaffDTO staff, Control sender)
        {
            this.Send(EnumUIDataType.ModifyStaff, new object[] { staff, sender });
        }

        /// <summary>
        /// 新增网点员工（连同网点）；回复的 ContactObj 为 [sender, 网点, 网点编码, 员工编号, 网点ID]
        /// </summary>
        public void AddStationStaff(StaffDTO staff, StationDTO station, Control sender)
        {
            // Here the station sits between staff and sender, so sender is the third slot rather
            // than the second as in the staff-only calls.
            this.Send(EnumUIDataType.AddStationStaff, new object[] { staff, station, sender });
        }

        /// <summary>
        /// 修改网点员工（连同网点）；回复的 ContactObj 为 sender
        /// </summary>
        public void ModifyStationStaff(StaffDTO staff, StationDTO station, Control sender)
        {
            this.Send(EnumUIDataType.ModifyStationStaff, new object[] { staff, station, sender });
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Decrements first, for every business type, including ones the switch below does not
            // handle.
            this.m_pending--;
            // Only a Resut of exactly 200 counts as success.
            bool res = msg.Resut == 200;
            switch (msg.BussinessType)
            {
                case EnumUIDataType.InitializeRegistrationCenter:
                    // The list handed to the handler is ContactObj cast with as, so it is null
                    // when the payload is not a List<StaffDTO>; the station case works the same
                    // way.
                    if (this.OnReqStaffsCompeleted != null)
                        this.OnReqStaffsCompeleted(this, res, msg, msg.ContactObj as List<StaffDTO>);
                    break;
                case EnumUIDataType.InitializeStationRegistrationCenter:
                    if (this.OnReqStationStaffsCompeleted != null)
                        this.OnReqStationStaffsCompeleted(this, res, msg, msg.ContactObj as List<StationStaffDTO>);
                    break;
                case EnumUIDataType.AddStaff:
                    if (this.OnReqAddStaffCompeleted != null)
                        this.OnReqAddStaffCompeleted(this, res, msg);
                    break;
                case EnumUIDataType.ModifyStaff:
                    if (this.OnReqModifyStaffCompeleted != null)
                        this.OnReqModifyStaffCompeleted(this, res, msg);
                    break;
                case EnumUIDataType.AddStationStaff:
                    if (this.OnReqAddStationStaffCompeleted != null)
                        this.OnReqAddStationStaffCompeleted(this, res, msg);
                    break;
                case EnumUIDataType.ModifyStationStaff:
                    if (this.OnReqModifyStationStaffCompeleted != null)
                        this.OnReqModifyStationStaffCompeleted(this, res, msg);
                    break;
            }
            // Checked after the event has run. For example, GetStaffs sets the count to 1 and its
            // reply drops it to 0. A handler that then calls GetStationStaffs raises it back to 1,
            // so disposal waits until that second reply brings it to 0. A reply arriving with the
            // count already 0 drives it to -1 and still disposes.
            if (this.m_pending <= 0)
            {
                this.Dispose();
            }
        }
    }
}
