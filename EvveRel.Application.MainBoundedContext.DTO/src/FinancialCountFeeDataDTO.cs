/*
 * Holds one station's financial figures for a single DataDate and StatisticalType, tied to its
 * owning administrator through CompanyUserId, as a flat data object with no logic. Every amount is
 * a nullable decimal, so a missing figure stays distinct from 0. C# lifted arithmetic carries that
 * through: a BasicFreightFee of 100 plus a null PickUpFee gives null, not 100, unless a caller
 * uses GetValueOrDefault(). TotalRevenue is stored like any other field and nothing here derives
 * it from the income fields, so the code that fills the object must keep it consistent.
 * CompanyUserId is a non-nullable int that reads 0 until assigned.
 */
using EvveRel.Domain.Seedwork;
using System;
namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 站点每日进行财务统计数据视图
    /// </summary>
    public class FinancialCountFeeDataDTO
    {
        /// <summary>
        /// NoInlining makes ToString and every property accessor in this class run as separately
        /// invoked methods. Reading BasicFreightFee, for example, is a real call to its getter,
        /// which still only returns the stored value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Formatting is handed to the GetString extension from EvveRel.Domain.Seedwork, with
            // the receiver cast to object and FinancialCountFeeDataDTO as the type argument. The
            // text produced, including how null amounts appear, is decided there and not in this
            // class. A null reference to this DTO throws NullReferenceException at the ToString
            // call itself, before the helper is reached.
            return ((object)this).GetString<FinancialCountFeeDataDTO>();
        }
        
        /// <summary>
        /// 站点每日财务统计数据编号
        /// </summary>
        public string FinancialCountFeeDataId { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 管理员编号，指向所属管理员
        /// </summary>
        public int CompanyUserId { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 站点编号
        /// </summary>
        public string StationId { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 数据日期
        /// </summary>
        public Nullable<DateTime> DataDate { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 统计类型（按天/按月进行统计）
        /// </summary>
        public string StatisticalType { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 基本运费
        /// </summary>
        public Nullable<decimal> BasicFreightFee { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 揽件费
        /// </summary>
        public Nullable<decimal> PickUpFee { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 配送费
        /// </summary>
        public Nullable<decimal> DeliveryFee { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 改签费
        /// </summary>
        public Nullable<decimal> ReconsignmentFee { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 其他费用
        /// </summary>
        public Nullable<decimal> OtherFee { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 货运保价费
        /// </summary>
        public Nullable<decimal> ValueInsuredTransport { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 总收入
        /// </summary>
        public Nullable<decimal> TotalRevenue { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 货运险费用
        /// </summary>
        public Nullable<decimal> FreightInsurance { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 中介费
        /// </summary>
        public Nullable<decimal> IntermediaryFee { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 代收货款金额
        /// </summary>
        public Nullable<decimal> CollectionGoodsPayment { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 车辆费用
        /// </summary>
        public Nullable<decimal> VehicleFee { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 外发运费费用
        /// </summary>
        public Nullable<decimal> OutsourcingFreightFee { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 操作费用
        /// </summary>
        public Nullable<decimal> HandlingFee { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 改签运费费用
        /// </summary>
        public Nullable<decimal> ReconsignmentFreightFee { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 承运人责任险费用
        /// </summary>
        public Nullable<decimal> CarrierLiabilityInsurance { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 短信费用
        /// </summary>
        public Nullable<decimal> MessageFee { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
    }
}
