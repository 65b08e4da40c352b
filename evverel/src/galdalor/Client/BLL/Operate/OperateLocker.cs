/*
 * Fetches a pickup appointment note, consignment note or reconsignment note while locking it to
 * the current staff member. It also releases such locks and locks a permission resource for the
 * input station. Every call is one request on MessageService with this control as receiver.
 * HandleRecievedMsg unpacks the reply, raises the event for its business type and disposes the
 * control, so an instance handles one request. For note fetches, element 1 of the reply array is
 * read as the occupying user's name and element 2 as the note. The permission-lock reply is a
 * ResourcesOccupiedDTO itself.
 */
namespace galdalor.Client.BLL.Operate
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 单据锁：取单据并锁给本人（他人锁着时回报锁定人），解锁
    /// </summary>
    public class OperateLocker : Control, IMessageControl
    {
        public delegate void GetUnlockedPickUpAppointmentNoteHandler(bool isSuccessful, CMessage msg, string ocupiedUserName, string ocupiedStationName, PickUpAppointmentNoteDTO dto);

        public delegate void GetUnlockedConsignmentNoteHandler(CMessage msg, string ocupiedUserName, string ocupiedStationName, ConsignmentNoteDTO dto);

        public event GetUnlockedPickUpAppointmentNoteHandler OnGetUnlockedPickUpAppointmentNote;

        public event GetUnlockedConsignmentNoteHandler OnGetUnlockedConsignmentNote;

        public delegate void GetUnlockedReconsignmentNoteHandler(bool isSuccessful, CMessage msg, string ocupiedUserName, string ocupiedStationName, ReconsignmentNoteDTO dto);

        public event GetUnlockedReconsignmentNoteHandler OnGetUnlockedReconsignmentNote;

        public delegate void GetResourcesOccupiedByPermissionsHandler(int statusCode, CMessage msg, ResourcesOccupiedDTO resourcesOccupied);

        public event GetResourcesOccupiedByPermissionsHandler OnGetResourcesOccupiedByPermissions;

        public OperateLocker()
        {
            base.CreateHandle();
        }

        /// <summary>
        /// 取提货预约单（按ID）并锁给本人
        /// </summary>
        public void GetUnlockedPickUpAppointmentNote(string pickUpAppointmentNoteId)
        {
            // The lock kind is fixed to the same-station pickup appointment kind and, like every
            // lock kind here, is sent as a short.
            this.Request(EnumUIDataType.GetUnlockedPickUpAppointmentNote, new object[] { pickUpAppointmentNoteId, StaticDatas.StaffId, StaticDatas.StaffName, (short)StateEnum.Locker2.SameStationPickUpAppointmentNote });
        }

        /// <summary>
        /// 取运单（ID或单号）并锁给本人，lockType 为锁定的用途
        /// </summary>
        public void GetUnlockedConsignmentNote(string consignmentNoteNumber, int lockType)
        {
            // Unlike the other two fetches, the lock kind comes from the caller and is cast to
            // short.
            this.Request(EnumUIDataType.GetUnlockedConsignmentNote, new object[] { consignmentNoteNumber, StaticDatas.StaffId, StaticDatas.StaffName, (short)lockType });
        }

        /// <summary>
        /// 取配转单（按ID）并锁给本人
        /// </summary>
        public void GetUnlockedReconsignmentNote(string reconsignmentNoteId)
        {
            // The lock kind here is the reconsignment-note resource type.
            this.Request(EnumUIDataType.GetUnlockedReconsignmentNote, new object[] { reconsignmentNoteId, StaticDatas.StaffId, StaticDatas.StaffName, (short)StateEnum.ResourceType.ReconsignmentNote });
        }

        /// <summary>
        /// 解除本人的锁（锁定记录的ID）
        /// </summary>
        public void UnLockNote(string resourcesOccupiedId)
        {
            // The id travels as a bare string, not an array. Its reply matches no case below, so
            // it raises no event and only disposes the control.
            this.Request(EnumUIDataType.UnLockNote, resourcesOccupiedId);
        }

        /// <summary>
        /// 锁定本网点的一项权限资源（资源号为 PermissionsResourceNumber 的数值）
        /// </summary>
        public void GetResourcesOccupiedByPermissions(string permissionsResourceNumber)
        {
            // The fourth slot is string.Empty. The lock is taken as OccupiedType.Lock for the
            // company's input station.
            this.Request(EnumUIDataType.GetResourcesOccupiedByPermissions, new object[] { StaticDatas.CompanyUserId, StaticDatas.InputStationId, permissionsResourceNumber, string.Empty, StaticDatas.StaffId, StaticDatas.StaffName, (short)StateEnum.OccupiedType.Lock });
        }

        private void Request(EnumUIDataType type, object contactObj)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, this, contactObj));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // This is null when the reply is not an object array; in that case every name and note
            // passed below becomes null.
            object[] reply = msg.ContactObj as object[];
            // 他人锁着时回的是锁定人的员工ID和姓名
            string userName = reply != null ? reply[1] as string : null;
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetUnlockedPickUpAppointmentNote:
                    // The station name is always passed as empty; success means a result of 200.
                    if (this.OnGetUnlockedPickUpAppointmentNote != null)
                        this.OnGetUnlockedPickUpAppointmentNote(msg.Resut == 200, msg, userName, string.Empty, reply != null ? reply[2] as PickUpAppointmentNoteDTO : null);
                    break;
                case EnumUIDataType.GetUnlockedConsignmentNote:
                    // This handler has no success flag, so subscribers must read msg.Resut
                    // themselves to tell the outcomes apart.
                    if (this.OnGetUnlockedConsignmentNote != null)
                        this.OnGetUnlockedConsignmentNote(msg, userName, string.Empty, reply != null ? reply[2] as ConsignmentNoteDTO : null);
                    break;
                case EnumUIDataType.GetUnlockedReconsignmentNote:
                    if (this.OnGetUnlockedReconsignmentNote != null)
                        this.OnGetUnlockedReconsignmentNote(msg.Resut == 200, msg, userName, string.Empty, reply != null ? reply[2] as ReconsignmentNoteDTO : null);
                    break;
                case EnumUIDataType.GetResourcesOccupiedByPermissions:
                    // Passes the raw status code instead of a bool, so subscribers can tell
                    // different non-200 results apart. The DTO is read from ContactObj directly,
                    // not from the reply array.
                    if (this.OnGetResourcesOccupiedByPermissions != null)
                        this.OnGetResourcesOccupiedByPermissions(msg.Resut, msg, msg.ContactObj as ResourcesOccupiedDTO);
                    break;
            }
            // Runs after every reply, including UnLockNote replies and unmatched types.
            this.Dispose();
        }
    }
}
