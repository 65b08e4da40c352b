using System;
using System.Collections.Generic;

using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 零担提取结算单
    /// </summary>
    public class StationConcludePickUpDTO
    {
        /// <summary>
        /// 网点提货结算ID
        /// </summary>
        public String StationConcludePickUpId { get; set; }
        /// <summary>
        /// 公司用户ID
        /// </summary>
        public Int32 CompanyUserId { get; set; }
        /// <summary>
        /// 提货结算单号
        /// </summary>
        public String PickUpSettlementNoteNumber { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public String VehicleNumber { get; set; }
        /// <summary>
        /// 司机姓名
        /// </summary>
        public String DriverName { get; set; }
        /// <summary>
        /// 结算时间
        /// </summary>
        public DateTime? SettlementTime { get; set; }
        /// <summary>
        /// 结算网点ID
        /// </summary>
        public String SettlementStationId { get; set; }
        /// <summary>
        /// 结算网点名称
        /// </summary>
        public String SettlementStationName { get; set; }
        /// <summary>
        /// 结算车辆费
        /// </summary>
        public Decimal? SettlementVehicleFee { get; set; }
        /// <summary>
        /// 结算装卸费
        /// </summary>
        public Decimal? SettlementHandlingFee { get; set; }
        /// <summary>
        /// 结算其它费
        /// </summary>
        public Decimal? SettlementOtherFee { get; set; }
        /// <summary>
        /// 结算车辆费2
        /// </summary>
        public Decimal? SettlementVehicleFeeAudit { get; set; }
        /// <summary>
        /// 结算装卸费2
        /// </summary>
        public Decimal? SettlementHandlingFeeAudit { get; set; }
        /// <summary>
        /// 结算其它费2
        /// </summary>
        public Decimal? SettlementOtherFeeAudit { get; set; }
        /// <summary>
        /// 结算备注
        /// </summary>
        public String ConcludeRemark { get; set; }
        /// <summary>
        /// 结算时间
        /// </summary>
        public DateTime? ConcludeTime { get; set; }
        /// <summary>
        /// 结算统计时间
        /// </summary>
        public DateTime? ConcludeStatisticalTime { get; set; }
        /// <summary>
        /// 结算员工ID
        /// </summary>
        public String StaffId { get; set; }
        /// <summary>
        /// 结算员工名称
        /// </summary>
        public String StaffName { get; set; }
        /// <summary>
        /// 结算网点ID
        /// </summary>
        public String StationId { get; set; }
        /// <summary>
        /// 结算网点名称
        /// </summary>
        public String StationName { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public String NoteStationType { get; set; }
        /// <summary>
        /// 结算类型
        /// </summary>
        public String StationConcludeType { get; set; }
        /// <summary>
        /// 车辆费
        /// </summary>
        public Decimal? VehicleFee { get; set; }
        /// <summary>
        /// 装卸费
        /// </summary>
        public Decimal? HandlingFee { get; set; }
        /// <summary>
        /// 其他费
        /// </summary>
        public Decimal? OtherFee { get; set; }
        /// <summary>
        /// 结算对象名称
        /// </summary>
        public String SettlementObjectName { get; set; }

        /// <summary>
        /// Holds the fee detail lines behind this settlement. Nothing in this class initializes the
        /// list, so it is null until assigned. Callers must check for null before iterating or
        /// adding. Nothing here keeps the lines in step with VehicleFee, HandlingFee and OtherFee
        /// or with their Settlement and Audit counterparts. Whoever fills the DTO decides whether
        /// those totals agree with the lines.
        /// </summary>
        public List<PickUpSettlementFeeDetailDTO> PickUpSettlementFeeDetailList { get; set; }

        /// <summary>
        /// Text form for logging and display. The Settlement and Audit fee pairs are separate
        /// nullable properties and nothing here derives one from the other. A null audit value
        /// therefore stays distinct from zero when printed.
        /// </summary>
        public override string ToString()
        {
            // Passing StationConcludePickUpDTO as the type argument ties the output to this
            // class's own property set. How the fee detail list is rendered depends on the shared
            // GetString extension.
            return this.GetString<StationConcludePickUpDTO>();
        }
    }
}
