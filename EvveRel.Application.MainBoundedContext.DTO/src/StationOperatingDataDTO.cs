using EvveRel.Domain.Seedwork;
using System;

using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Carries one station's operating figures for a single data date, together with the account
    /// that recorded them. Every amount is a nullable decimal, so null and zero mean different
    /// things. Null means the figure was not supplied, and zero means it was supplied as zero. Code
    /// that sums or compares these fields has to decide how to treat null, for example by using
    /// GetValueOrDefault or ??. Otherwise one missing figure turns the whole result into null.
    /// DataDate is nullable too, so a record may carry no date at all. CompanyUserId is a plain
    /// int, so it is never null, and an unset account reads as 0. The class pairs each charge with
    /// a matching Paid or Received field, such as StorageFee with StorageFeePaid. No code here
    /// links the members of a pair, so either one may be set, missing, larger or smaller than the
    /// other. The class only holds values and checks none of them. Negative amounts, an empty
    /// StationId and a StationName that doesn't match StationId are all passed through unchanged.
    /// </summary>
    public class StationOperatingDataDTO
    {
        /// <summary>
        /// 获取或设置站点运营数据ID
        /// </summary>
        public string StationOperatingDataId { get; set; }

        /// <summary>
        /// 获取或设置账号ID
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 获取或设置站点ID
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 获取或设置站点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 获取或设置数据日期
        /// </summary>
        public DateTime? DataDate { get; set; }

        /// <summary>
        /// 获取或设置基础货运费
        /// </summary>
        public decimal? BasicFreightFee { get; set; }

        /// <summary>
        /// 获取或设置提货费
        /// </summary>
        public decimal? PickUpFee { get; set; }

        /// <summary>
        /// 获取或设置送货费
        /// </summary>
        public decimal? DeliveryFee { get; set; }

        /// <summary>
        /// 获取或设置其他费
        /// </summary>
        public decimal? OtherFee { get; set; }

        /// <summary>
        /// 获取或设置现结付款
        /// </summary>
        public decimal? SpotPay { get; set; }

        /// <summary>
        /// 获取或设置货运保险费
        /// </summary>
        public decimal? FreightInsuranceFee { get; set; }

        /// <summary>
        /// 获取或设置责任保险费
        /// </summary>
        public decimal? LiabilityInsuranceFee { get; set; }

        /// <summary>
        /// 获取或设置保价运费
        /// </summary>
        public decimal? ValueInsuredTransport { get; set; }

        /// <summary>
        /// 获取或设置中介费
        /// </summary>
        public decimal? IntermediaryFee { get; set; }

        /// <summary>
        /// 获取或设置支付的中介费
        /// </summary>
        public decimal? IntermediaryFeePaid { get; set; }

        /// <summary>
        /// 获取或设置提货应付
        /// </summary>
        public decimal? PickUpPay { get; set; }

        /// <summary>
        /// 获取或设置提货实收
        /// </summary>
        public decimal? PickUpPayReceived { get; set; }

        /// <summary>
        /// 获取或设置代收货款
        /// </summary>
        public decimal? CollectionGoodsPayment { get; set; }

        /// <summary>
        /// 获取或设置代收货款实收
        /// </summary>
        public decimal? CollectionGoodsPaymentReceived { get; set; }

        /// <summary>
        /// 获取或设置仓储费
        /// </summary>
        public decimal? StorageFee { get; set; }

        /// <summary>
        /// 获取或设置支付的仓储费
        /// </summary>
        public decimal? StorageFeePaid { get; set; }

        /// <summary>
        /// 获取或设置送货应付
        /// </summary>
        public decimal? DeliveryCharge { get; set; }

        /// <summary>
        /// 获取或设置送货应收
        /// </summary>
        public decimal? DeliveryChargeReceived { get; set; }

        /// <summary>
        /// 获取或设置提车费
        /// </summary>
        public decimal? PickUpVehicleFee { get; set; }

        /// <summary>
        /// 获取或设置支付的提车费
        /// </summary>
        public decimal? PickUpVehicleFeePaid { get; set; }

        /// <summary>
        /// 获取或设置车付车费
        /// </summary>
        public decimal? VehicleFee { get; set; }

        /// <summary>
        /// 获取或设置发车付车费
        /// </summary>
        public decimal? DeparturePayVehicleFee { get; set; }

        /// <summary>
        /// 获取或设置到车付车费
        /// </summary>
        public decimal? ArrivalPayVehicleFee { get; set; }

        /// <summary>
        /// 获取或设置外调货运费
        /// </summary>
        public decimal? OutsourcingFreightFee { get; set; }

        /// <summary>
        /// 获取或设置发车付外调费
        /// </summary>
        public decimal? DeparturePayOutsourcingFee { get; set; }

        /// <summary>
        /// 获取或设置到车付外调费
        /// </summary>
        public decimal? ArrivalPayOutsourcingFee { get; set; }

        /// <summary>
        /// 获取或设置转货费
        /// </summary>
        public decimal? ReconsignmentFee { get; set; }

        /// <summary>
        /// 获取或设置支付的转货费
        /// </summary>
        public decimal? ReconsignmentFeePaid { get; set; }

        /// <summary>
        /// 获取或设置提货装卸
        /// </summary>
        public decimal? PickUpHandling { get; set; }

        /// <summary>
        /// 获取或设置支付的提货车装卸
        /// </summary>
        public decimal? PickUpHandlingPaid { get; set; }

        /// <summary>
        /// 获取或设置发车车装卸
        /// </summary>
        public decimal? DepartureVehicleHandling { get; set; }

        /// <summary>
        /// 获取或设置支付的发车车装卸
        /// </summary>
        public decimal? DepartureVehicleHandlingPaid { get; set; }

        /// <summary>
        /// 获取或设置到车装卸
        /// </summary>
        public decimal? ArrivalVehicleHandling { get; set; }

        /// <summary>
        /// 获取或设置支付的到车装卸
        /// </summary>
        public decimal? ArrivalVehicleHandlingPaid { get; set; }

        /// <summary>
        /// 获取或设置发车货装卸
        /// </summary>
        public decimal? DepartureFreightHandling { get; set; }

        /// <summary>
        /// 获取或设置支付的发车货装卸
        /// </summary>
        public decimal? DepartureFreightHandlingPaid { get; set; }

        /// <summary>
        /// 获取或设置到车货装卸
        /// </summary>
        public decimal? ArrivalFreightHandling { get; set; }

        /// <summary>
        /// 获取或设置支付的到车货装卸
        /// </summary>
        public decimal? ArrivalFreightHandlingPaid { get; set; }

        /// <summary>
        /// 获取或设置转货装卸
        /// </summary>
        public decimal? ReconsignmentHandling { get; set; }

        /// <summary>
        /// 获取或设置支付的转货车装卸
        /// </summary>
        public decimal? ReconsignmentHandlingPaid { get; set; }

        /// <summary>
        /// 获取或设置到付提货费
        /// </summary>
        public decimal? OutsetPickUpPay { get; set; }

        /// <summary>
        /// 获取或设置到付代收货款
        /// </summary>
        public decimal? OutsetCollectionGoodsPayment { get; set; }

        /// <summary>
        /// 获取或设置送货转货费已付
        /// </summary>
        public decimal? DeliveryReconsignmentFeePaid { get; set; }

        /// <summary>
        /// 获取或设置预垫代收货款
        /// </summary>
        public decimal? AdvanceCollectionGoodsPayment { get; set; }

        /// <summary>
        /// 获取或设置服务费
        /// </summary>
        public decimal? ServiceCharge { get; set; }

        /// <summary>
        /// 获取或设置服务费已付
        /// </summary>
        public decimal? ServiceChargePaid { get; set; }


        /// <summary>
        /// 获取对象的字符串表示
        /// </summary>
        public override string ToString()
        {
            // GetString is not a member of this class and the class has no base type, so the call
            // binds to an extension method brought in by one of the using directives. The string
            // shown for display or logging is therefore built by that method rather than here.
            // Fields added to this class appear in the output only if that method picks them up.
            // Removing the matching using directive stops this line from compiling.
            return this.GetString();
        }
    }
}
