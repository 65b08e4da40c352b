using System;
using System.Text;
using EvveRel.Domain.Seedwork;


namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 站内人员日志
    /// </summary>
    public class StaffLogDTO
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        public long StaffLogId { get; set; }
        /// <summary>
        /// 站内人员Id
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 换电站编号
        /// </summary>
        public string StationId { get; set; }
        /// <summary>
        /// 驾驶员编号
        /// </summary>
        public string StaffId { get; set; }
        /// <summary>
        /// 日志标题
        /// </summary>
        public string LogTitle { get; set; }
        /// <summary>
        /// 日志内容
        /// </summary>
        public string LogContent { get; set; }
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime? InputTime { get; set; }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime? LastModifyTime { get; set; }

        /// <summary>
        /// String conversion of a log entry goes through the same GetString extension as the staff
        /// record, so both print in one shared format.
        /// </summary>
        public override string ToString()
        {
            // Dropping "this." or the EvveRel.Domain.Seedwork using stops this call from
            // compiling.
            return this.GetString();
        }
    }
}
