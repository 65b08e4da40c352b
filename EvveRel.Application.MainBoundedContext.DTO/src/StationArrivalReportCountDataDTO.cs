/*
 * Carries one station's arrival-report figures for a date. Loading arrivals and outsourced
 * arrivals each have a count paired with a Decimal amount, alongside an unaudited-report count and
 * a state string. Every property is an unvalidated auto-property, so counts and amounts are never
 * checked against each other. The text form comes from the GetString extension imported through
 * EvveRel.Domain.Seedwork.
 */
using EvveRel.Domain.Seedwork;
using System;
using System.Text;
using System.Linq.Expressions;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 网点到件统计报表统计DTO
    /// </summary>
    public class StationArrivalReportCountDataDTO
    {
        /// <summary>
        /// 到件统计数据信息Id
        /// </summary>
        public String ArrivalReportId
        {
            get;
            set;
        }

        /// <summary>
        /// 企业资金流水统计数据Id
        /// </summary>
        public String StationFinancialCountDataId
        {
            get;
            set;
        }

        /// <summary>
        /// 用户登陆账号Id
        /// </summary>
        public Int32 CompanyUserId
        {
            // This is not nullable, so the empty constructor leaves 0 here while every nullable
            // figure starts as null.
            get;
            set;
        }

        /// <summary>
        /// 网点Id
        /// </summary>
        public String StationId
        {
            get;
            set;
        }

        /// <summary>
        /// 网点Name
        /// </summary>
        public String StationName
        {
            get;
            set;
        }

        /// <summary>
        /// 数据日期
        /// </summary>
        public DateTime? DataDate
        {
            get;
            set;
        }

        /// <summary>
        /// 装车到件总数
        /// </summary>
        public Int32? CountLoadingArrival
        {
            get;
            set;
        }

        /// <summary>
        /// 装车到件总金额
        /// </summary>
        public Decimal? LoadingArrivalAmount
        {
            // Decimal keeps money values exact. Null marks an amount that was not supplied, which
            // is distinct from 0.00.
            get;
            set;
        }

        /// <summary>
        /// 外发到件总数
        /// </summary>
        public Int32? CountOutsourcingArrival
        {
            get;
            set;
        }

        /// <summary>
        /// 外发到件总金额
        /// </summary>
        public Decimal? OutsourcingArrivalAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 到件未审核单
        /// </summary>
        public Int16? UnauditedArrivalReport
        {
            // Int16 limits this count to 32767, a narrower range than the Int32 arrival counts.
            get;
            set;
        }

        /// <summary>
        /// 状态
        /// </summary>
        public String ReportState
        {
            // This is a free-form string, and no set of allowed values is enforced here.
            get;
            set;
        }

        public override String ToString()
        {
            return this.GetString();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public StationArrivalReportCountDataDTO()
        { }

    }
}
