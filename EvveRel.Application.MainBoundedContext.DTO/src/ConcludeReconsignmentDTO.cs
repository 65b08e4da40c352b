using System;
using System.Text;
using System.Runtime;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 这是ConcludeReconsignment的DTO类
    /// </summary>
    public class ConcludeReconsignmentDTO
    {
        /// <summary>
        /// 终止签收编号
        /// </summary>
        public String ConcludeReconsignmentId { get; set; }

        /// <summary>
        /// 公司用户编号
        /// </summary>
        public Int32 CompanyUserId { get; set; }

        /// <summary>
        /// 转寄托运单编号
        /// </summary>
        public String ReconsignmentNoteNumber { get; set; }

        /// <summary>
        /// 原始托运单编号
        /// </summary>
        public String ConsignmentNoteNumber { get; set; }

        /// <summary>
        /// 签收货代名称
        /// </summary>
        public String CarrierPartnerName { get; set; }

        /// <summary>
        /// 签收航班号
        /// </summary>
        public String CarrierNumber { get; set; }

        /// <summary>
        /// 签发时间
        /// </summary>
        public Nullable<DateTime> NoteTime { get; set; }

        /// <summary>
        /// 是否对账
        /// </summary>
        public String IsReconciliation { get; set; }

        /// <summary>
        /// 对账备注
        /// </summary>
        public String ReconciliationRemark { get; set; }

        /// <summary>
        /// 转寄应收总额(RMB)
        /// </summary>
        public Nullable<Decimal> TotalReconsignmentFee { get; set; }

        /// <summary>
        /// 转寄应收运费
        /// </summary>
        public Nullable<Decimal> ReconsignmentFee { get; set; }

        /// <summary>
        /// 转寄应收操作费
        /// </summary>
        public Nullable<Decimal> ReconsignmentHandling { get; set; }

        /// <summary>
        /// 终止签收实收运费
        /// </summary>
        public Nullable<Decimal> ConcludeReconsignmentFee { get; set; }

        /// <summary>
        /// 终止签收实收操作费
        /// </summary>
        public Nullable<Decimal> ConcludeHandlingFee { get; set; }

        /// <summary>
        /// 终止签收备注
        /// </summary>
        public String ConcludeRemark { get; set; }

        /// <summary>
        /// 签收网点编号
        /// </summary>
        public String StationId { get; set; }

        /// <summary>
        /// 签收网点名称
        /// </summary>
        public String StationName { get; set; }

        /// <summary>
        /// 签收网点类型
        /// </summary>
        public String NoteStationType { get; set; }

        /// <summary>
        /// 终止签收时间
        /// </summary>
        public Nullable<DateTime> ConcludeTime { get; set; }

        /// <summary>
        /// 终止签收统计时间
        /// </summary>
        public Nullable<DateTime> ConcludeStatisticalTime { get; set; }

        /// <summary>
        /// 签收员工编号
        /// </summary>
        public String StaffId { get; set; }

        /// <summary>
        /// 签收员工姓名
        /// </summary>
        public String StaffName { get; set; }

        /// <summary>
        /// 终止签收空运费
        /// </summary>
        public Nullable<Decimal> CountConcludeActualFreightFee { get; set; }

        /// <summary>
        /// 毛利
        /// </summary>
        public Nullable<Decimal> GrossProfit { get; set; }

        /// <summary>
        /// 毛利率
        /// </summary>
        public Nullable<Decimal> GrossProfitMargin { get; set; }

        /// <summary>
        /// 毛利计算时间
        /// </summary>
        public Nullable<DateTime> GrossProfitCalculateTime { get; set; }

        /// <summary>
        /// 毛利计算者编号
        /// </summary>
        public String CalculateStaffId { get; set; }

        /// <summary>
        /// 毛利计算者名称
        /// </summary>
        public String CalculateStaffName { get; set; }

        /// <summary>
        /// 终止部门编号
        /// </summary>
        public String ConcludeDepartureId { get; set; }

        /// <summary>
        /// 终止类型
        /// </summary>
        public String ConcludeType { get; set; }

        /// <summary>
        /// 到达地
        /// </summary>
        public String ArrivalLocation { get; set; }

        /// <summary>
        /// 终止时间
        /// </summary>
        public Nullable<DateTime> TerminateTime { get; set; }


        /// <summary>
        /// 转换成字符串。
        /// 实现这个函数后，可以直接在Debug窗口中查看预期结果。
        /// </summary>
        /// <returns>对象的描述。</returns>
        public override string ToString()
        {
            // GetString is not declared on this class, so the call binds to an extension method
            // from one of the imported namespaces. Dropping or changing those using directives
            // stops this from compiling. Because this override replaces object.ToString, the
            // debugger, string concatenation and string.Format all show GetString's text for this
            // DTO, not the type name.
            return this.GetString();
        }
    }
    /// <summary>
    /// StationDeliveryReportCountData的DTO类
    /// </summary>
    public class StationDeliveryReportCountDataDTO
    {
        /// <summary>
        /// 送货报表编号
        /// </summary>
        public String DeliveryReportId { get; set; }

        /// <summary>
        /// 网点财务统计数据编号
        /// </summary>
        public String StationFinancialCountDataId { get; set; }

        /// <summary>
        /// 公司用户编号
        /// </summary>
        public Int32 CompanyUserId { get; set; }

        /// <summary>
        /// 网点编号
        /// </summary>
        public String StationId { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public String StationName { get; set; }

        /// <summary>
        /// 统计日期
        /// </summary>
        public Nullable<DateTime> DataDate { get; set; }

        /// <summary>
        /// 本部派送票数
        /// </summary>
        public Nullable<Int32> CountLoadingDelivery { get; set; }

        /// <summary>
        /// 本部派送费用
        /// </summary>
        public Nullable<Decimal> LoadingDeliveryAmount { get; set; }

        /// <summary>
        /// 外包派送票数
        /// </summary>
        public Nullable<Int32> CountOutsourcingDelivery { get; set; }

        /// <summary>
        /// 外包派送费用
        /// </summary>
        public Nullable<Decimal> OutsourcingDeliveryAmount { get; set; }

        /// <summary>
        /// 转派票数
        /// </summary>
        public Nullable<Int32> CountReconsignmentDelivery { get; set; }

        /// <summary>
        /// 转派费用
        /// </summary>
        public Nullable<Decimal> ReconsignmentDeliveryAmount { get; set; }

        /// <summary>
        /// 未审核报表数量
        /// </summary>
        public Nullable<Int16> UnauditedDeliveryReport { get; set; }

        /// <summary>
        /// 报表状态
        /// </summary>
        public String ReportState { get; set; }


        /// <summary>
        /// 转换成字符串。
        /// 实现这个函数后，可以直接在Debug窗口中查看预期结果。
        /// </summary>
        /// <returns>对象的描述。</returns>
        public override string ToString()
        {
            // This binds to the same GetString extension as ConcludeReconsignmentDTO. Any change
            // to that method changes the text of both DTOs at once. Keep this override a single
            // expression with no side effects: the debugger may call ToString whenever it shows
            // the object.
            return this.GetString();
        }
    }
}
