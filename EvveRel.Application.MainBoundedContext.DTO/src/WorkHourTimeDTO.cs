/*
 * Holds one staff start and end time at a station; LastDispatchRecord points to another instance,
 * so records can chain.
 */
namespace EvveRel.Application.MainBoundedContext.DTO
{
    using System;

    /// <summary>
    /// 员工在网点的上班时段
    /// </summary>
    public class WorkHourTimeDTO
    {
        public string StaffId { get; set; }

        public string StationId { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public WorkHourTimeDTO LastDispatchRecord { get; set; }
    }
}
