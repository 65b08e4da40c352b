/*
 * Holds one daily cash report as plain mutable state for passing between layers. It carries the
 * report and station identity, separate station-side and financial-side submission fields, four
 * nullable money figures, a read timestamp and a list of detail rows. Every property is a
 * field-backed get/set pair with no validation, conversion or derived value, so whatever a caller
 * assigns is exactly what every later reader sees. ToString hands the whole instance to
 * RefectionExtensionMethod.GetString, so its text depends on that helper and not on code here.
 */
using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class CashReportDTO
    {
        /// <summary>
        /// A string key that stays null until assigned; nothing here checks its format, emptiness
        /// or uniqueness.
        /// </summary>
        private string cashReportId;
        /// <summary>
        /// Unlike most fields this is a non-nullable int, so an instance that was never assigned
        /// reports 0, and a reader cannot tell "not set" from a real 0.
        /// </summary>
        private int companyUserId;
        /// <summary>
        /// Nullable, so null means no date was assigned; the full DateTime is kept as given, and
        /// nothing here trims it to the calendar day.
        /// </summary>
        private DateTime? reportDate;
        private string stationId;
        private string stationName;
        /// <summary>
        /// The state is a free-form string with no enumeration or check behind it, so any code
        /// comparing it must match the exact spelling and case that the writer used.
        /// </summary>
        private string dataSubmitState;
        /// <summary>
        /// The station-side and financial-side times are independent nullable values; nothing here
        /// requires one to be set before the other or keeps them in chronological order.
        /// </summary>
        private DateTime? stationSubmitTime;
        private string stationStaffId;
        private string stationStaffName;
        private string stationStaffPostName;
        private DateTime? financialSubmitTime;
        private string financialStaffId;
        private string financialStaffName;
        /// <summary>
        /// The four amounts are stored independently and CurrentBalance is never derived here:
        /// previous 100, revenue 50 and expenditure 30 do not make current 120 unless a caller
        /// assigns 120. Because they are decimal?, C# lifted arithmetic on them yields null when
        /// any operand is null, for example 100 + null gives null.
        /// </summary>
        private decimal? previousBalance;
        private decimal? todayRevenueAmount;
        private decimal? todayExpenditureAmount;
        private decimal? currentBalance;
        private DateTime? operationReadTime;
        /// <summary>
        /// Null until assigned, so readers must handle a report with no list as well as one with an
        /// empty list.
        /// </summary>
        private List<CashReportDetailDTO> cashReportDetailList;

        /// <summary>
        /// 日报单Id
        /// </summary>
        public string CashReportId
        {
            // NoInlining, here and on every other accessor, stops the JIT from inlining the call
            // into its callers, so each property access stays a real method call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.cashReportId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cashReportId = value;
            }
        }

        /// <summary>
        /// 公司人员Id
        /// </summary>
        public int CompanyUserId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.companyUserId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.companyUserId = value;
            }
        }

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime? ReportDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.reportDate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.reportDate = value;
            }
        }

        /// <summary>
        /// 站点ID
        /// </summary>
        public string StationId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.stationId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stationId = value;
            }
        }

        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.stationName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stationName = value;
            }
        }

        /// <summary>
        /// 数据提交状态
        /// </summary>
        public string DataSubmitState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dataSubmitState;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dataSubmitState = value;
            }
        }

        /// <summary>
        /// 站点提交时间
        /// </summary>
        public DateTime? StationSubmitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.stationSubmitTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stationSubmitTime = value;
            }
        }

        /// <summary>
        /// 站点员工Id
        /// </summary>
        public string StationStaffId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.stationStaffId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stationStaffId = value;
            }
        }

        /// <summary>
        /// 站点员工姓名
        /// </summary>
        public string StationStaffName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.stationStaffName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stationStaffName = value;
            }
        }

        /// <summary>
        /// 站点员工职务
        /// </summary>
        public string StationStaffPostName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.stationStaffPostName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stationStaffPostName = value;
            }
        }

        /// <summary>
        /// 财务审核提交时间
        /// </summary>
        public DateTime? FinancialSubmitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.financialSubmitTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.financialSubmitTime = value;
            }
        }

        /// <summary>
        /// 财务审核人Id
        /// </summary>
        public string FinancialStaffId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.financialStaffId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.financialStaffId = value;
            }
        }

        /// <summary>
        /// 财务审核人
        /// </summary>
        public string FinancialStaffName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.financialStaffName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.financialStaffName = value;
            }
        }

        /// <summary>
        /// 上日结余
        /// </summary>
        public decimal? PreviousBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.previousBalance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.previousBalance = value;
            }
        }

        /// <summary>
        /// 今日收入
        /// </summary>
        public decimal? TodayRevenueAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.todayRevenueAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.todayRevenueAmount = value;
            }
        }

        /// <summary>
        /// 今日支出
        /// </summary>
        public decimal? TodayExpenditureAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.todayExpenditureAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.todayExpenditureAmount = value;
            }
        }

        /// <summary>
        /// 当前余额
        /// </summary>
        public decimal? CurrentBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.currentBalance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.currentBalance = value;
            }
        }

        /// <summary>
        /// 日报单操作时间
        /// </summary>
        public DateTime? OperationReadTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.operationReadTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.operationReadTime = value;
            }
        }

        /// <summary>
        /// Exposes the report's detail rows; the property has no summary comment, unlike the others
        /// in this class.
        /// </summary>
        public List<CashReportDetailDTO> CashReportDetailList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.cashReportDetailList;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Stores the caller's list reference without copying it, and the getter returns
                // that same instance, so adding or removing rows through either reference changes
                // what this DTO holds.
                this.cashReportDetailList = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Passes this instance with its static type as the generic argument; any change to the
            // output format has to be made in RefectionExtensionMethod.GetString, not here.
            return RefectionExtensionMethod.GetString<CashReportDTO>(this);
        }
    }
}
