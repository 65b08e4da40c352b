using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 站台结算出库单
    /// </summary>
    public class StationConcludeLoadingDTO
    {
        /// <summary>
        /// 站台结算出库单Id
        /// </summary>
        public string StationConcludeLoadingId { get; set; }

        /// <summary>
        /// 公司用户Id
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 出库单号
        /// </summary>
        public string LoadingNoteNumber { get; set; }

        /// <summary>
        /// 车牌号
        /// </summary>
        public string VehicleNumber { get; set; }

        /// <summary>
        /// 司机名称
        /// </summary>
        public string DriverName { get; set; }

        /// <summary>
        /// 总票数
        /// </summary>
        public int? TotalVotes { get; set; }

        /// <summary>
        /// 总数量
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
        /// 对账站Id
        /// </summary>
        public string ReconciliationStationId { get; set; }

        /// <summary>
        /// 对账站名称
        /// </summary>
        public string ReconciliationStationName { get; set; }

        /// <summary>
        /// 发车时间
        /// </summary>
        public DateTime? DepartureTime { get; set; }

        /// <summary>
        /// 发出站Id
        /// </summary>
        public string DepartureStationId { get; set; }

        /// <summary>
        /// 发出站名称
        /// </summary>
        public string DepartureStationName { get; set; }

        /// <summary>
        /// 到车时间
        /// </summary>
        public DateTime? ArrivalDate { get; set; }

        /// <summary>
        /// 到达站Id
        /// </summary>
        public string ArrivalStationId { get; set; }

        /// <summary>
        /// 到达站名称
        /// </summary>
        public string ArrivalStationName { get; set; }

        /// <summary>
        /// 总车费
        /// </summary>
        public decimal? TotalVehicleFee { get; set; }

        /// <summary>
        /// 发务到付车费
        /// </summary>
        public decimal? DeparturePayVehicleFee { get; set; }

        /// <summary>
        /// 到务到付车费
        /// </summary>
        public decimal? ArrivalPayVehicleFee { get; set; }

        /// <summary>
        /// 发务车辆装卸费
        /// </summary>
        public decimal? DepartureVehicleHandling { get; set; }

        /// <summary>
        /// 发务车辆装卸费已付
        /// </summary>
        public decimal? DepartureVehicleHandlingPaid { get; set; }

        /// <summary>
        /// 到务车辆装卸费
        /// </summary>
        public decimal? ArrivalVehicleHandling { get; set; }

        /// <summary>
        /// 到务车辆装卸费已付
        /// </summary>
        public decimal? ArrivalVehicleHandlingPaid { get; set; }

        /// <summary>
        /// 结算备注
        /// </summary>
        public string ConcludeRemark { get; set; }

        /// <summary>
        /// 结算时间
        /// </summary>
        public DateTime? ConcludeTime { get; set; }

        /// <summary>
        /// 结算统计时间
        /// </summary>
        public DateTime? ConcludeStatisticalTime { get; set; }

        /// <summary>
        /// 员工Id
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 员工名称
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 操作站Id
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 操作站名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// Plain string with no constraint in this class, kept apart from StationConcludeType; any
        /// value is accepted, including null. Most amounts and totals here are nullable too, so
        /// null means "not supplied", which is not the same as zero; check for null before summing
        /// fees or comparing paid and pre-change amounts.
        /// </summary>
        public string NoteStationType { get; set; }

        /// <summary>
        /// 结算类型：发车结算/到达结算
        /// </summary>
        public string StationConcludeType { get; set; }

        /// <summary>
        /// 车费是否已付
        /// </summary>
        public decimal? VehicleFeePaid { get; set; }

        /// <summary>
        /// 车辆装卸费
        /// </summary>
        public decimal? VehicleHandlingFee { get; set; }

        /// <summary>
        /// 车辆装卸费是否已付
        /// </summary>
        public decimal? VehicleHandlingFeePaid { get; set; }

        /// <summary>
        /// 杂项费
        /// </summary>
        public decimal? IncidentalFee { get; set; }

        /// <summary>
        /// 发送分司公司-改前 到付车费
        /// </summary>
        public decimal? DeparturePayVehicleFeeOriginal { get; set; }

        /// <summary>
        /// 到达分司公司-改前 到付车费
        /// </summary>
        public decimal? ArrivalPayVehicleFeeOriginal { get; set; }

        /// <summary>
        /// 发送分司公司-改前 装卸费
        /// </summary>
        public decimal? DepartureHandlingPaidOriginal { get; set; }

        /// <summary>
        /// 到达分司公司-改前 装卸费
        /// </summary>
        public decimal? ArrivalHandlingPaidOriginal { get; set; }

        /// <summary>
        /// 站台结算出库单明细列表
        /// </summary>
        public List<StationConcludeLoadingDetailDTO> StationConcludeLoadingDetailList { get; set; }

        /// <summary>
        /// Gives the settlement note a text form through the shared GetString helper, so this class
        /// holds no formatting logic of its own. Any property added above is shown only as far as
        /// that helper covers it.
        /// </summary>
        public override string ToString()
        {
            // The type argument is fixed at compile time, so a subclass that inherits this
            // override is still formatted as StationConcludeLoadingDTO, not as its own runtime
            // type; override again in a subclass if its extra members must appear.
            return this.GetString<StationConcludeLoadingDTO>();
        }
    }
}
