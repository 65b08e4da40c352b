using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// This is a plain carrier with no checks. Nothing ties a received amount to its due amount,
    /// and nothing ties the live received values to their voided-agent originals. Any such rule has
    /// to live in the code that fills or reads it.
    /// </summary>
    public class StationConcludeReconsignmentDTO
    {
        /// <summary>
        /// 操作Id
        /// </summary>
        public string StationConcludeReconsignmentId { get; set; }

        /// <summary>
        /// 发起接单的操作用户Id。
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 代取件运单编号
        /// </summary>
        public string ReconsignmentNoteNumber { get; set; }

        /// <summary>
        /// 车辆负责人
        /// </summary>
        public string CarrierPartnerName { get; set; }

        /// <summary>
        /// 车牌号。
        /// </summary>
        public string CarrierNumber { get; set; }

        /// <summary>
        /// 原始运单号
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }

        /// <summary>
        /// 物品名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 包装名称
        /// </summary>
        public string PackageName { get; set; }

        /// <summary>
        /// 票数
        /// </summary>
        public int? TotalVotes { get; set; }

        /// <summary>
        /// 总件数。
        /// </summary>
        public long? TotalQuantity { get; set; }

        /// <summary>
        /// 总重量
        /// </summary>
        public decimal? TotalWeight { get; set; }

        /// <summary>
        /// 总体积
        /// </summary>
        public decimal? TotalVolume { get; set; }

        /// <summary>
        /// 签收件数。件数，不包含首次件数。
        /// </summary>
        public short? ReceiptQuantity { get; set; }

        /// <summary>
        /// 运单录入时间  
        /// </summary>
        public DateTime? ConsignmentInputTime { get; set; }

        /// <summary>
        /// 发车时间
        /// </summary>
        public DateTime? DepartureTime { get; set; }

        /// <summary>
        /// 发车部门ID。
        /// </summary>
        public string DepartureStationId { get; set; }

        /// <summary>
        /// 发车部门名称
        /// </summary>
        public string DepartureStationName { get; set; }

        /// <summary>
        /// 代取件费应收
        /// </summary>
        public decimal? PickUpPay { get; set; }

        /// <summary>
        /// 代取件费实收。
        /// </summary>
        public decimal? PickUpPayReceived { get; set; }

        /// <summary>
        /// 代收货款应收
        /// </summary>
        public decimal? CollectionGoodsPayment { get; set; }

        /// <summary>
        /// 代收货款实收
        /// </summary>
        public decimal? CollectionGoodsPaymentReceived { get; set; }

        /// <summary>
        /// 代退单费应收。
        /// </summary>
        public decimal? ReconsignmentFee { get; set; }

        /// <summary>
        /// 代退单费实收
        /// </summary>
        public decimal? ReconsignmentFeePaid { get; set; }

        /// <summary>
        /// 完成备注
        /// </summary>
        public string ConcludeRemark { get; set; }

        /// <summary>
        /// 完成时间
        /// </summary>
        public DateTime? ConcludeTime { get; set; }

        /// <summary>
        /// 员工Id
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 员工名称
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 出单部门ID。
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 出单部门名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 站点类型。
        /// </summary>
        public string NoteStationType { get; set; }

        /// <summary>
        /// 操作站点类型
        /// </summary>
        public string StationConcludeType { get; set; }

        /// <summary>
        /// 是否上线。
        /// </summary>
        public string IsOnlineType { get; set; }

        /// <summary>
        /// 核对时间
        /// </summary>
        public DateTime? TerminateTime { get; set; }

        /// <summary>
        /// 服务费应收。
        /// </summary>
        public decimal? ServiceCharge { get; set; }

        /// <summary>
        /// 服务费实收
        /// </summary>
        public decimal? ServiceChargeReceived { get; set; }

        /// <summary>
        /// 代取件费实收（作废代理点原始值）
        /// </summary>
        public decimal? PickUpPayReceivedOriginal { get; set; }

        /// <summary>
        ///  代收货款实收（作废代理点原始值）
        /// </summary>
        public decimal? CollectionGoodsReceiveOriginal { get; set; }

        /// <summary>
        /// 代退单费实收 （作废代理点原始值）
        /// </summary>
        public decimal? ReconsignmentFeePaidOriginal { get; set; }

        /// <summary>
        /// 服务费实收（作废代理点原始值）
        /// </summary>
        public decimal? ServiceChargeReceivedOriginal { get; set; }

        /// <summary>
        /// 中止上门提货服务单价。（作废代理点原始值）
        /// </summary>
        public decimal? TerminationPickUpFee { get; set; }

        /// <summary>
        /// 中止收货款单价（作废代理点原始值）
        /// </summary>
        public decimal? TerminationGoodsPayment { get; set; }

        /// <summary>
        ///  中止间短总直价差。（作废代理点原始值）
        /// </summary>
        public decimal? TerminationFreightFee { get; set; }

        /// <summary>
        /// 分置统计时间
        /// </summary>
        public DateTime? ConcludeStatisticalTime { get; set; }

        /// <summary>
        /// The text form comes entirely from GetString. Adding or renaming a property here changes
        /// that output with no edit to this method.
        /// </summary>
        public override string ToString()
        {
            // GetString is not declared on this class, and the only base is object, so this call
            // binds to an extension method brought in by the EvveRel.Domain.Seedwork using.
            // Removing that using breaks the build here.
            return this.GetString();
        }

    }
}
