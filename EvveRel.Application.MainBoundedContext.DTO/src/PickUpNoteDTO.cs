/*
 * Carries a pick-up note's header fields and its detail lines between layers, and exposes them
 * through ILockable so the note can be locked as a resource. The lock key is the note's own
 * PickUpNoteId, paired with a fixed resource type, while Locker holds whatever occupancy record is
 * attached; ToString routes through GetString.
 */
using System;
using System.Collections.Generic;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class PickUpNoteDTO : ILockable
    {
        #region Attributes

        public string PickUpNoteId { get; set; }
        public int CompanyUserId { get; set; }
        public string PickUpNoteNumber { get; set; }
        public DateTime? PickUpTime { get; set; }
        public string VehicleNumber { get; set; }
        public string DriverName { get; set; }
        public string DriverMobile { get; set; }
        public decimal? VehicleFee { get; set; }
        public decimal? LoadingFee { get; set; }
        public string ResponsiblePersonName { get; set; }
        public string Remark { get; set; }
        public DateTime? InputTime { get; set; }
        public string StaffId { get; set; }
        public string StaffName { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }
        public DateTime? CompleteTime { get; set; }
        public string PickUpNoteState { get; set; }
        public string TaskType { get; set; }
        public string CompleteStaffId { get; set; }
        public string CompleteStaffName { get; set; }
        public string NoteState { get; set; }
        public DateTime? ArrangeTime { get; set; }

        #region 提取单子明细对象
        public List<PickUpNoteDetailDTO> PickUpNoteDetailList { get; set; }
        #endregion
        #endregion

        #region ILockable Not Mapper

        /// <summary>
        /// Read from PickUpNoteId each time, so it is null until that id is set and follows the id
        /// if it changes.
        /// </summary>
        public string LockerIdentity { get { return PickUpNoteId; } }
        /// <summary>
        /// Constant for every instance, so all pick-up notes share this one resource type.
        /// </summary>
        public short ResourceType { get { return 5; } }
        public ResourcesOccupiedDTO Locker { get; set; }

        #endregion

        #region Override Methods

        public override string ToString()
        {
            return this.GetString();
        }
        #endregion
    }
}
