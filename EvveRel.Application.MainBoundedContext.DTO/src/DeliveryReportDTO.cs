using EvveRel.Domain.Seedwork;
using System;
using System.Collections.Generic;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Data carrier for one station's delivery report: who submitted it and when, who in finance
    /// received it, summary totals and the detail lines. Every total and timestamp is nullable, so
    /// a null means the value was never set and is not the same as zero. The totals are separate
    /// fields and are not recomputed from DeliveryReportDetailList, so they can disagree with the
    /// lines if only one side is updated.
    /// </summary>
    public class DeliveryReportDTO
    {
        /// <summary>
        /// 送货报告Id
        /// </summary>
        public string DeliveryReportId { get; set; }

        /// <summary>
        /// 制单人CompanyUserId
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 报账时间
        /// </summary>
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// StationId
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// StationName
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// DataSubmitState
        /// </summary>
        public string DataSubmitState { get; set; }

        /// <summary>
        /// 网点送加载时间
        /// </summary>
        public DateTime? StationSubmitTime { get; set; }

        /// <summary>
        /// 网点送交人Id
        /// </summary>
        public string StationStaffId { get; set; }

        /// <summary>
        /// 网点送交人姓名
        /// </summary>
        public string StationStaffName { get; set; }

        /// <summary>
        /// 网点送交岗位
        /// </summary>
        public string StationStaffPostName { get; set; }

        /// <summary>
        /// 财务接收时间
        /// </summary>
        public DateTime? FinancialSubmitTime { get; set; }

        /// <summary>
        /// 财务接收人Id
        /// </summary>
        public string FinancialStaffId { get; set; }

        /// <summary>
        /// 财务接收人姓名
        /// </summary>
        public string FinancialStaffName { get; set; }

        /// <summary>
        /// 汇总计算-接货单数量
        /// </summary>
        public int? CountLoadingNote { get; set; }

        /// <summary>
        /// 汇总计算-自带打款总额
        /// </summary>
        public int? PayVehicleFee { get; set; }

        /// <summary>
        /// 汇总计算-外发单数量
        /// </summary>
        public int? CountOutsourcingNote { get; set; }

        /// <summary>
        /// 汇总计算-外发打款总额
        /// </summary>
        public int? PayOutsourcingFreightFee { get; set; }

        /// <summary>
        /// 汇总计算-转单数量
        /// </summary>
        public int? CountReconsignmentNote { get; set; }

        /// <summary>
        /// 汇总计算-转单打款总额
        /// </summary>
        public int? PayReconsignmentFee { get; set; }

        /// <summary>
        /// 汇总计算-票数、票均
        /// </summary>
        public int? CountDelivery { get; set; }

        /// <summary>
        /// 汇总计算-签收数量
        /// </summary>
        public int? CountReceipt { get; set; }

        /// <summary>
        /// 操作读取时间
        /// </summary>
        public DateTime? OperationReadTime { get; set; }

        /// <summary>
        /// 明细表
        /// </summary>
        public List<DeliveryReportDetailDTO> DeliveryReportDetailList { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public override string ToString()
        {
            // GetString is an extension from EvveRel.Domain.Seedwork, and whatever text it
            // produces comes from there rather than from this class.
            return this.GetString();
        }
    }
}
