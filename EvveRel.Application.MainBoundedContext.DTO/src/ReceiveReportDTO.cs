using EvveRel.Domain.Seedwork;

using System;
using System.Collections.Generic;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 财务接单统计表
    /// </summary>
    public class ReceiveReportDTO
    {
        /// <summary>
        /// 接单统计ID
        /// </summary>
        public string ReceiveReportId { get; set; }

        /// <summary>
        /// 公司用户ID
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// 营业部ID
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 营业部名
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 数据提交状态
        /// </summary>
        public string DataSubmitState { get; set; }

        /// <summary>
        /// 营业部提交时间
        /// </summary>
        public DateTime? StationSubmitTime { get; set; }

        /// <summary>
        /// 营业部提交人ID
        /// </summary>
        public string StationStaffId { get; set; }

        /// <summary>
        /// 营业部提交人
        /// </summary>
        public string StationStaffName { get; set; }

        /// <summary>
        /// 营业部提交人岗位
        /// </summary>
        public string StationStaffPostName { get; set; }

        /// <summary>
        /// 财务审核时间
        /// </summary>
        public DateTime? FinancialSubmitTime { get; set; }

        /// <summary>
        /// 财务审核人ID
        /// </summary>
        public string FinancialStaffId { get; set; }

        /// <summary>
        /// 财务审核人
        /// </summary>
        public string FinancialStaffName { get; set; }

        /// <summary>
        /// 接单量
        /// </summary>
        public int? CountConsignmentNote { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int? Quantity { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal? Weight { get; set; }

        /// <summary>
        /// 体积
        /// </summary>
        public decimal? Volume { get; set; }

        /// <summary>
        /// 运费合计
        /// </summary>
        public int? TotalFreightFee { get; set; }

        /// <summary>
        /// 运费保险费
        /// </summary>
        public int? FreightInsurance { get; set; }

        /// <summary>
        /// 运输保价费
        /// </summary>
        public int? ValueInsuredTransport { get; set; }

        /// <summary>
        /// 中介费
        /// </summary>
        public int? IntermediaryFee { get; set; }

        /// <summary>
        /// 返程量
        /// </summary>
        public int? CountReturn { get; set; }

        /// <summary>
        /// 终止量
        /// </summary>
        public int? CountTermination { get; set; }

        /// <summary>
        /// 无效量
        /// </summary>
        public int? CountInvalid { get; set; }

        /// <summary>
        /// 中转接货件数
        /// </summary>
        public int? CountTransportReceive { get; set; }

        /// <summary>
        /// 中转金额
        /// </summary>
        public int? TransportReceiveAmount { get; set; }

        /// <summary>
        /// 再转接货件数
        /// </summary>
        public int? CountReconsignmentReceive { get; set; }

        /// <summary>
        /// 再转金额
        /// </summary>
        public int? ReconsignmentReceiveAmount { get; set; }

        /// <summary>
        /// 直送接货件数
        /// </summary>
        public int? CountDirectDeliveryReceive { get; set; }

        /// <summary>
        /// 直送金额
        /// </summary>
        public int? DirectDeliveryReceiveAmount { get; set; }

        /// <summary>
        /// 运营审阅时间
        /// </summary>
        public DateTime? OperationReadTime { get; set; }

        /// <summary>
        /// 接单统计-明细列表
        /// </summary>
        public List<ReceiveReportDetailDTO> ReceiveReportDetailList { get; set; }

        /// <summary>
        /// 重写对象信息
        /// </summary>
        /// <returns>对象信息</returns>
        public override string ToString()
        {
            // The text form is delegated to the GetString extension from EvveRel.Domain.Seedwork,
            // so every property added to or removed from this report changes the output with no
            // edit here. Nearly every figure is nullable: the dates, counts, weight, volume and
            // fee amounts may each be null when a branch has not yet submitted or finance has not
            // yet reviewed. ReceiveReportDetailList may also be null or empty. Whatever GetString
            // does, it has to cope with those null values. Nothing in this class checks that
            // CountConsignmentNote, the per-type counts and the per-type amounts agree with one
            // another or with TotalFreightFee. The text therefore shows the values exactly as they
            // were assigned, and any total drawn from it should be recomputed rather than trusted.
            return this.GetString();
        }
    }
}
