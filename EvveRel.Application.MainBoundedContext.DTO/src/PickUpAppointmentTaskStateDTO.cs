using System;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Plain carrier of a pickup-appointment task's state with no validation or behaviour. The time
    /// fields are nullable, so a null time means that step has not happened yet, and TaskState is
    /// free text that this class does not check. CompanyUserId is an Int32 while StaffId and
    /// MobileUserId are strings, so these ids cannot be compared directly.
    /// </summary>
    public class PickUpAppointmentTaskStateDTO
    {
        /// <summary>
        /// 提货预约单任务Id
        /// </summary>
		public string TaskId { get; set; }
        /// <summary>
        /// 任务编号
        /// </summary>
        public string TaskNumber { get; set; }
        /// <summary>
        /// 操作职员ID
        /// </summary>
        public Int32 CompanyUserId { get; set; }
        /// <summary>
        /// 站点ID
        /// </summary>
        public string StationId { get; set; }
        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName { get; set; }
        /// <summary>
        /// 操作快递员ID
        /// </summary>
        public string StaffId { get; set; }
        /// <summary>
        /// 操作快递员姓名
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// 快递员操作的移动任务用户Id
        /// </summary>
        public string MobileUserId { get; set; }
        /// <summary>
        /// 任务下发时间
        /// </summary>
        public DateTime? TaskSendTime { get; set; }
        /// <summary>
        /// 完成揽件时间
        /// </summary>
        public DateTime? CompletePickUpTime { get; set; }
        /// <summary>
        /// 完成派送时间
        /// </summary>
        public DateTime? CompleteDeliveryTime { get; set; }
        /// <summary>
        /// 任务时间
        /// </summary>
        public DateTime? TaskTime { get; set; }
        /// <summary>
        /// 任务状态
        /// </summary>
        public string TaskState { get; set; }
    }
}
