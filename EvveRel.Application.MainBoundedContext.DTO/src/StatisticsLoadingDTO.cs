using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO 
{
    /// <summary>
    /// Data record for one loading note's statistics and settlement figures, with no logic beyond
    /// its properties. Counts, weights, volumes, fees, payments and times are nullable, so an unset
    /// value stays null rather than becoming zero; code that totals several records must decide how
    /// to treat null. TotalQuantity is a 64-bit count, so a sum of piece counts can go past the
    /// Int32 range. When AutoMapper maps this type by its default conventions, it matches members
    /// by name, so renaming or retyping a property changes which values are copied. Station, staff
    /// and reconciliation station are each held as both an id and a name, and nothing here keeps
    /// the two in step. Money values are decimal, so totals are added without binary rounding.
    /// ToString hands the whole object to RefectionExtensionMethod.GetString, so any property added
    /// here goes to that method along with the rest.
    /// </summary>
    public class StatisticsLoadingDTO
    {
        /// <summary>
        /// 主键
        /// </summary>
        public System.String StatisticsLoadingId { get; set; }
        /// <summary>
        /// 用户Id
        /// </summary>
        public System.Int32 CompanyUserId { get; set; }
        /// <summary>
        /// 开单号
        /// </summary>
        public System.String LoadingNoteNumber { get; set; }
        /// <summary>
        /// 开单子号
        /// </summary>
        public System.String LoadingNoteSubNumber { get; set; }
        /// <summary>
        /// 总票数
        /// </summary>
        public System.Int32? TotalVotes { get; set; }
        /// <summary>
        /// 总件数
        /// </summary>
        public System.Int64? TotalQuantity { get; set; }
        /// <summary>
        /// 总重量
        /// </summary>
        public System.Decimal? TotalWeight { get; set; }
        /// <summary>
        /// 总体积
        /// </summary>
        public System.Decimal? TotalVolume { get; set; }
        /// <summary>
        /// 类型 （直发，联发）
        /// </summary>
        public System.String LoadingNoteType { get; set; }
        /// <summary>
        /// 发车网点 
        /// </summary>
        public System.String StationId { get; set; }
        /// <summary>
        /// 开单网点 
        /// </summary>
        public System.String StationName { get; set; }
        /// <summary>
        /// 到达网点Id
        /// </summary>
        public System.String ArrivalStationId { get; set; }
        /// <summary>
        /// 到达网点
        /// </summary>
        public System.String ArrivalStationName { get; set; }
        /// <summary>
        /// 车牌号码
        /// </summary>
        public System.String VehicleNumber { get; set; }
        /// <summary>
        ///  司机名称
        /// </summary>
        public System.String DriverName { get; set; }
        /// <summary>
        /// 司机联系电话
        /// </summary>
        public System.String DriverMobile { get; set; }
        /// <summary>
        /// 车辆运费
        /// </summary>
        public System.Decimal? TotalVehicleFee { get; set; }
        /// <summary>
        /// 发车时间
        /// </summary>
        public System.DateTime? DepartureTime { get; set; }
        /// <summary>
        /// 发车人Id
        /// </summary>
        public System.String DepartureStaffId { get; set; }
        /// <summary>
        /// 发车人姓名
        /// </summary>
        public System.String DepartureStaffName { get; set; }
        /// <summary>
        /// 发车垫付车辆运费
        /// </summary>
        public System.Decimal? DeparturePayVehicleFee { get; set; }
        /// <summary>
        /// 发车网点装卸费
        /// </summary>
        public System.Decimal? DepartureHandlingFee { get; set; }
        /// <summary>
        /// 发车垫付装卸费
        /// </summary>
        public System.Decimal? DeparturePayHandlingFee { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public System.String Remark { get; set; }
        /// <summary>
        /// 开单状态
        /// </summary>
        public System.String LoadingNoteState { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public System.String NoteState { get; set; }
        /// <summary>
        /// 到达离开日期
        /// </summary>
        public System.DateTime? ArrivalDate { get; set; }
        /// <summary>
        /// 到达离开时间
        /// </summary>
        public System.DateTime? ArrivalTime { get; set; }
        /// <summary>
        /// 到达接车员Id
        /// </summary>
        public System.String ArrivalStorageStaffId { get; set; }
        /// <summary>
        /// 到达接车员姓名
        /// </summary>
        public System.String ArrivalStorageStaffName { get; set; }
        /// <summary>
        /// 到达垫付车辆运费
        /// </summary>
        public System.Decimal? ArrivalPayVehicleFee { get; set; }
        /// <summary>
        /// 到达网点装卸费
        /// </summary>
        public System.Decimal? ArrivalHandlingFee { get; set; }
        /// <summary>
        /// 到达垫付装卸费
        /// </summary>
        public System.Decimal? ArrivalPayHandlingFee { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        public System.Decimal? BasicFreightFee { get; set; }
        /// <summary>
        /// 中转费
        /// </summary>
        public System.Decimal? IntermediaryFee { get; set; }
        /// <summary>
        /// 提货付款
        /// </summary>
        public System.Decimal? PickUpPay { get; set; }
        /// <summary>
        /// 到付款货款
        /// </summary>
        public System.Decimal? CollectionGoodsPayment { get; set; }
        /// <summary>
        /// 对账网点ID
        /// </summary>
        public System.String ReconciliationStationId { get; set; }
        /// <summary>
        /// 对账网点 
        /// </summary>
        public System.String ReconciliationStationName { get; set; }
        /// <summary>
        /// 是否已购买了责任保险
        /// </summary>
        public System.Int32? LiabilityInsuranceCount { get; set; }
        /// <summary>
        /// 结算时间
        /// </summary>
        public System.DateTime? StatisticsTime { get; set; }
        /// <summary>
        /// 用来判断该函数是否已经进行了结算
        /// </summary>
        public System.Int32? StatisticsTimeRecordCount { get; set; }

        /// <summary>
        /// 装车日期
        /// </summary>
        public System.DateTime LoadingDate { get; set; }
        /// <summary>
        /// 提货员
        /// </summary>
        public System.String FetchEmployeeName { get; set; }

        /// <summary>
        /// 对象转字符串
        /// </summary>
        public override string ToString() { return RefectionExtensionMethod.GetString(this); }
    }
}
