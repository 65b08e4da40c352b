/*
 * Carries one station's cash reconciliation record between layers. It holds nullable decimal card
 * revenue and expenditure check amounts, station and staff identifiers and names, check and
 * termination times, free-text and system remarks, and a statistic type kept as a string. Apart
 * from ToString the class has no logic, so callers fill and read every property directly with no
 * validation or defaults. Because the amounts and times are nullable, a record can leave them
 * unset instead of carrying zero or a placeholder date.
 */
using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    //===========================================================BEGIN===========================================================
    // Method:StationCashCheckDTO
    // Description:对账
    //===========================================================END=============================================================
    public class StationCashCheckDTO
    {
        /// <summary>
        /// 工程名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 刷卡收入对账
        /// </summary>
        public decimal? CashRevenueCheck { get; set; }

        /// <summary>
        /// 刷卡支出对账
        /// </summary>
        public decimal? CashExpenditureCheck { get; set; }

        /// <summary>
        /// 站点编号
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 职员编号
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 职员姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 对账时间
        /// </summary>
        public DateTime? CheckTime { get; set; }

        /// <summary>
        /// 对账备注
        /// </summary>
        public string CheckRemark { get; set; }

        /// <summary>
        /// 系统备注
        /// </summary>
        public string SysRemark { get; set; }

        //===========================================================BEGIN===========================================================
        // 终止时间
        //===========================================================BEGIN===========================================================
        public DateTime? TerminationTime { get; set; }
        //===========================================================END=============================================================

        //===========================================================BEGIN===========================================================
        // 统计方式：0每日网点
        //===========================================================BEGIN===========================================================
        public string StatisticType { get; set; }
        //===========================================================END=============================================================

        //===========================================================BEGIN===========================================================
        // 重载ToString()方法
        //===========================================================BEGIN===========================================================
        public override string ToString()
        {
            // The class's only base type is object and it defines no GetString member, so this
            // call resolves to a GetString extension method brought in by one of the file's using
            // directives. The returned text therefore depends entirely on that method, and
            // removing the directive that supplies it would stop this override from compiling.
            return this.GetString();
        }
        //===========================================================END=============================================================
    }
}
