using System;
using EvveRel.Domain.Seedwork;

// ReSharper disable once CheckNamespace
namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    ///     揽件外协登记表
    /// </summary>
    public class StationConcludeOutsourcingDTO
    {
        /// <summary>
        ///     揽投员交接单外协表Id
        /// </summary>
        public string StationConcludeOutsourcingId { get; set; }

        /// <summary>
        ///     公司用户Id
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        ///     外协揽件交接单号
        /// </summary>
        public string OutsourcingNoteNumber { get; set; }

        /// <summary>
        ///     外协承运商名称
        /// </summary>
        public string CarrierPartnerName { get; set; }

        /// <summary>
        ///     外协承运商运输单号（外协英文缩写）
        /// </summary>
        public string CarrierNumber { get; set; }

        /// <summary>
        ///     总票数
        /// </summary>
        public int? TotalVotes { get; set; }

        /// <summary>
        ///     总件数
        /// </summary>
        public long? TotalQuantity { get; set; }

        /// <summary>
        ///     外协总重量（T）
        /// </summary>
        public decimal? TotalWeight { get; set; }

        /// <summary>
        ///     外协总体积（方）
        /// </summary>
        public decimal? TotalVolume { get; set; }

        /// <summary>
        ///     发件时间
        /// </summary>
        public DateTime? DepartureTime { get; set; }

        /// <summary>
        ///     出发机构ID
        /// </summary>
        public string DepartureStationId { get; set; }

        /// <summary>
        ///     出发机构名称
        /// </summary>
        public string DepartureStationName { get; set; }

        /// <summary>
        ///     到件时间
        /// </summary>
        public DateTime? ArrivalDate { get; set; }

        /// <summary>
        ///     目的机构Id
        /// </summary>
        public string ArrivalStationId { get; set; }

        /// <summary>
        ///     目的机构名称
        /// </summary>
        public string ArrivalStationName { get; set; }

        /// <summary>
        ///     外协运费
        /// </summary>
        public decimal? OutsourcingFreightFee { get; set; }

        /// <summary>
        ///     出发机构外协应付金额
        /// </summary>
        public decimal? DeparturePayOutsourcingFee { get; set; }

        /// <summary>
        ///     到达机构外协应付金额
        /// </summary>
        public decimal? ArrivalPayOutsourcingFee { get; set; }

        /// <summary>
        ///     出发机构运费结算金额
        /// </summary>
        public decimal? DepartureFreightHandling { get; set; }

        /// <summary>
        ///     出发机构外协运费已付金额
        /// </summary>
        public decimal? DepartureFreightHandlingPaid { get; set; }

        /// <summary>
        ///     到达机构运费结算金额
        /// </summary>
        public decimal? ArrivalFreightHandling { get; set; }

        /// <summary>
        ///     到达机构外协运费已付金额
        /// </summary>
        public decimal? ArrivalFreightHandlingPaid { get; set; }

        /// <summary>
        ///     交接备注
        /// </summary>
        public string ConcludeRemark { get; set; }

        /// <summary>
        ///     交接时间
        /// </summary>
        public DateTime? ConcludeTime { get; set; }

        /// <summary>
        ///     交接统计时间
        /// </summary>
        public DateTime? ConcludeStatisticalTime { get; set; }

        /// <summary>
        ///     轨迹操作人编号（发件员编号）
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        ///     发件员姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        ///     网点编号
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        ///     网点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        ///     单据类型
        /// </summary>
        public string NoteStationType { get; set; }

        /// <summary>
        ///     交接类型
        /// </summary>
        public string StationConcludeType { get; set; }

        /// <summary>
        ///     是否是补录数据
        /// </summary>
        public string IsOnlineType { get; set; }

        /// <summary>
        ///     终止时间
        /// </summary>
        public DateTime? TerminateTime { get; set; }

        /// <summary>
        ///     杂费（服务项）
        /// </summary>
        public decimal? IncidentalFee { get; set; }

        /// <summary>
        ///     发件方实时支付原始快递运费总额
        /// </summary>
        public decimal? DeparturePayFreightFeeOriginal { get; set; }

        /// <summary>
        ///     到件方实时支付原始快递运费总额
        /// </summary>
        public decimal? ArrivalPayFreightFeeOriginal { get; set; }

        /// <summary>
        ///     发件方实时支付原始快递操作费总额
        /// </summary>
        public decimal? DepartureHandlingPaidOriginal { get; set; }

        /// <summary>
        ///     到件方实时支付原始快递操作费总额
        /// </summary>
        public decimal? ArrivalHandlingPaidOriginal { get; set; }

        /// <summary>
        ///     实际终结运费
        /// </summary>
        public decimal? TerminationFreightFee { get; set; }

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        /// <filterpriority>2</filterpriority>
        public override string ToString()
        {
            // GetString is not a member of this class or of object, so it resolves as an extension
            // method from one of the imported or enclosing namespaces. Removing the Seedwork using
            // directive may break this call. The shape of the text is defined there, not here.
            // String formatting and interpolation call ToString, so changing GetString also
            // changes how this record reads in those places.
            return this.GetString();
        }
    }
}
