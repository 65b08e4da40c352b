/*
 * Computes whole-hour durations for reports from two timestamps.
 */
namespace EvveRel.StaticStatement
{
    using System;

    /// <summary>
    /// 报表的日期计算
    /// </summary>
    public static class DateHelper
    {
        /// <summary>
        /// 工作时长（整小时，不足一小时舍去；结束早于开始时为负）
        /// </summary>
        public static int CalcWorkTimeDay(DateTime startTime, DateTime endTime)
        {
            // The cast truncates toward zero: 90 minutes gives 1, minus 90 minutes gives -1.
            return (int)(endTime - startTime).TotalHours;
        }
    }
}
