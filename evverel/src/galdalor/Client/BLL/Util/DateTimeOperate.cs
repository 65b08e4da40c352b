/*
 * Gives the start and end bounds of a day or a month for query conditions. Each end is the next
 * period's start minus one second, so it carries no fractional seconds.
 */
namespace galdalor.Client.BLL.Util
{
    using System;

    /// <summary>
    /// 日期时间操作：一天、一个月的起止时间（查询条件用）
    /// </summary>
    public static class DateTimeOperate
    {
        /// <summary>
        /// 当天的开始时间 00:00:00
        /// </summary>
        public static DateTime GetFirstTimeOfDate(DateTime date)
        {
            return date.Date;
        }

        /// <summary>
        /// 当天的结束时间 23:59:59
        /// </summary>
        public static DateTime GetLastTimeOfDate(DateTime date)
        {
            // A time such as 23:59:59.5 lies after this bound, and on the last representable day
            // AddDays throws.
            return date.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// 当月第一天 00:00:00
        /// </summary>
        public static DateTime GetFirstTimeOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// 当月最后一天 23:59:59
        /// </summary>
        public static DateTime GetLastTimeOfMonth(DateTime date)
        {
            // AddMonths handles month lengths: any day of a leap-year February yields the 29th at
            // 23:59:59.
            return GetFirstTimeOfMonth(date).AddMonths(1).AddSeconds(-1);
        }
    }
}
