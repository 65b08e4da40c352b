/*
 * Turns load-consignment, outsourcing and pickup/delivery statistics into label text. Each binder
 * takes a success flag, a message and a DTO. On success with a non-null DTO, it writes each
 * nullable figure into a label through a message template from ClientApp.getMsg, with null read as
 * 0. On failure, it passes the message's fields to DataProcessing.ShowErrorTips. Labels such as
 * lblTotalQuantity, lblPickUpFee and lblOtherFee are shared by several binders, so the last binder
 * run sets their text, and labels a binder skips keep their earlier text. A few totals are
 * computed here and written with plain ToString instead of a template.
 */
using EvveRel.Application.MainBoundedContext.DTO;
using System.Windows.Forms;

namespace evverel
{
    public partial class UCDynamicControl : UCContentControl
    {
        #region 绑定数据

        /// <summary>
        /// 配载统计
        /// </summary>
        private void BindBusinessDataForAllotment(bool result, CMessage msg, StatisticsReconsignmentDTO dtoReconsignment)
        {
            // Fills the panel with load-consignment statistics when the query succeeded. Otherwise
            // it shows the error tips carried in msg. The lblCheckTotal label is filled only here,
            // so the other two binders never change it.
            if (result)
            {
                // If the result succeeds but the DTO is null, the method writes nothing and shows
                // no error, so every label keeps what it showed before. Each nullable figure falls
                // back to 0 before formatting. For lblCheckTotal, SpotPayCheck 100, PickUpPayCheck
                // null and SupplementCheck 50 give 100 + 0 + 50, shown as the bare text "150" with
                // no template. Labels cnLKrsvj51c and toYKr93OwJt receive TotalReconsignmentFee
                // and ReconsignmentCostCheck.
                if (dtoReconsignment != null)
                {
                    // 总数量
                    lblTotalQuantity.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_03"), dtoReconsignment.TotalQuantity ?? 0);
                    // 总重量
                    lblTotalWeight.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_07"), dtoReconsignment.TotalWeight ?? 0);
                    // 总体积
                    lblTotalVolume.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_05"), dtoReconsignment.TotalVolume ?? 0);
                    // 总声明价值
                    lblTotalDeclaredValue.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_02"), dtoReconsignment.TotalDeclaredValue ?? 0);
                    // 总储值付款
                    lblTotalPayment.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_53"), dtoReconsignment.TotalPayment ?? 0);
                    // 基本运费
                    lblBasicFreightFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_40"), dtoReconsignment.BasicFreightFee ?? 0);
                    // 提货费
                    lblPickUpFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_41"), dtoReconsignment.PickUpFee ?? 0);
                    // 送货费
                    lblDeliveryFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_17"), dtoReconsignment.DeliveryFee ?? 0);
                    // 其他费用
                    lblOtherFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_38"), dtoReconsignment.OtherFee ?? 0);
                    // 总货物保险
                    lblTotalFreightInsurance.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_54"), dtoReconsignment.TotalFreightInsurance ?? 0);
                    // 总货物保值运输
                    lblTotalValueInsuredTransport.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_55"), dtoReconsignment.TotalValueInsuredTransport ?? 0);
                    // 手续费
                    lblPayServiceCharge.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_46"), dtoReconsignment.PayServiceCharge ?? 0);
                    // 现金支付
                    lblSpotPay.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_30"), dtoReconsignment.SpotPay ?? 0);
                    // 提送货站返款
                    lblPickUpPay.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_45"), dtoReconsignment.PickUpPay ?? 0);
                    // 接货返款
                    lblGetReceiptPay.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_26"), dtoReconsignment.GetReceiptPay ?? 0);
                    // 月结费用
                    lblMonthlyStatement.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_48"), dtoReconsignment.MonthlyStatement ?? 0);
                    // 欠款费用
                    lblDebtPay.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_16"), dtoReconsignment.DebtPay ?? 0);
                    // 现金支付支票
                    lblSpotPayCheck.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_50"), dtoReconsignment.SpotPayCheck ?? 0);
                    // 提送货站返款支票
                    lblPickUpPayCheck.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_42"), dtoReconsignment.PickUpPayCheck ?? 0);
                    // 支付补充支票
                    lblSupplementCheck.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_39"), dtoReconsignment.SupplementCheck ?? 0);
                    // 支出合计
                    lblCheckTotal.Text = ((dtoReconsignment.SpotPayCheck ?? 0) + (dtoReconsignment.PickUpPayCheck ?? 0) + (dtoReconsignment.SupplementCheck ?? 0)).ToString();
                    // 服务费支付支票
                    lblServiceChargeCheck.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_47"), dtoReconsignment.ServiceChargeCheck ?? 0);
                    // 中转费收款
                    lblIntermediaryFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_44"), dtoReconsignment.IntermediaryFee ?? 0);
                    // 中转费付款
                    lblIntermediaryFeePaidCheck.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_43"), dtoReconsignment.IntermediaryFeePaid ?? 0);
                    // 提货代收
                    lblCollectionGoodsPayment.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_24"), dtoReconsignment.CollectionGoodsPayment ?? 0);
                    // 预留提货代收
                    lblAdvanceCollectionGoodsPayment.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_37"), dtoReconsignment.AdvanceCollectionGoodsPayment ?? 0);
                    // 提货代收支票
                    lblCollectionGoodsPaymentCheck.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_21"), dtoReconsignment.CollectionGoodsPaymentCheck ?? 0);
                    // 回总返货款
                    lblReturnGoodsPaymentCheck.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_09"), dtoReconsignment.ReturnGoodsPaymentCheck ?? 0);
                    // 配载成本
                    cnLKrsvj51c.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_36"), dtoReconsignment.TotalReconsignmentFee ?? 0);
                    // 配载成本支票
                    toYKr93OwJt.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_52"), dtoReconsignment.ReconsignmentCostCheck ?? 0);
                }
            }
            else
            {
                // The DTO is not read on this path. msg is dereferenced, so a caller passing
                // result false must pass a non-null msg or a NullReferenceException is thrown. The
                // labels keep their earlier text.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, null);
            }
        }

        /// <summary>
        /// 外协统计
        /// </summary>
        private void BindBusinessDataForOutsourcing(bool result, CMessage msg, StatisticsOutsourcingDTO dtoOutsourcing)
        {
            // Binds outsourcing statistics with the same success and failure handling as the other
            // binders. Unlike the allotment binder, it fills lblTotalVotes. It also computes two
            // of its labels itself instead of taking them straight from the DTO.
            if (result)
            {
                // Both computed labels subtract IntermediaryFee from BasicFreightFee, so transfer
                // fees are left out of the freight figures. Take BasicFreightFee 1000,
                // IntermediaryFee 200, OutsourcingFreightFee 500, DepartureHandlingFee 50 and
                // ArrivalHandlingFee 30. They give mw0KrdUuMF4 = 800 and EPWKrDw6fgS = 1000 - 200
                // - 500 - 50 - 30 = 220. The departure and arrival pay amounts are displayed but
                // not subtracted, and the profit can go negative. Both values are written with
                // plain ToString, not a template.
                if (dtoOutsourcing != null)
                {
                    // 总票数
                    lblTotalVotes.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_28"), dtoOutsourcing.TotalVotes ?? 0);
                    // 总数量
                    lblTotalQuantity.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_04"), dtoOutsourcing.TotalQuantity ?? 0);
                    // 总重量
                    lblTotalWeight.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_08"), dtoOutsourcing.TotalWeight ?? 0);
                    // 总体积
                    lblTotalVolume.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_06"), dtoOutsourcing.TotalVolume ?? 0);
                    // 提送货站返款
                    lblPickUpPay.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_45"), dtoOutsourcing.PickUpPay ?? 0);
                    // 提货代收
                    lblCollectionGoodsPayment.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_24"), dtoOutsourcing.CollectionGoodsPayment ?? 0);
                    // 公司运费
                    mw0KrdUuMF4.Text = ((dtoOutsourcing.BasicFreightFee ?? 0) - (dtoOutsourcing.IntermediaryFee ?? 0)).ToString(); // 运费统计时去掉中转费
                    // 外发运费
                    lblTotalVehicleFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_22"), dtoOutsourcing.OutsourcingFreightFee ?? 0);
                    // 发出站支付运费
                    lblDeparturePayVehicleFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_18"), dtoOutsourcing.DeparturePayFreightFee ?? 0);
                    // 发出站手续费
                    lblDepartureHandlingFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_20"), dtoOutsourcing.DepartureHandlingFee ?? 0);
                    // 发出站支付手续费
                    lblDeparturePayHandlingFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_19"), dtoOutsourcing.DeparturePayHandlingFee ?? 0);
                    // 到达站支付运费
                    lblArrivalPayVehicleFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_11"), dtoOutsourcing.ArrivalPayFreightFee ?? 0);
                    // 到达站手续费
                    lblArrivalHandlingFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_12"), dtoOutsourcing.ArrivalHandlingFee ?? 0);
                    // 到达站支付手续费
                    lblArrivalPayHandlingFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_10"), dtoOutsourcing.ArrivalPayHandlingFee ?? 0);
                    // 运费利润
                    EPWKrDw6fgS.Text = ((dtoOutsourcing.BasicFreightFee ?? 0) - (dtoOutsourcing.IntermediaryFee ?? 0) - (dtoOutsourcing.OutsourcingFreightFee ?? 0) - (dtoOutsourcing.DepartureHandlingFee ?? 0) - (dtoOutsourcing.ArrivalHandlingFee ?? 0)).ToString(); // 运费统计时去掉中转费
                }
            }
            else
            {
                // As in the allotment binder, msg must be non-null when result is false, and no
                // label is cleared on failure.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, null);
            }
        }

        /// <summary>
        /// 提送货统计
        /// </summary>
        private void BindBusinessDataForPickUp(bool result, CMessage msg, StatisticsPickUpDTO dtoPickUp)
        {
            // Fills the panel with pickup and delivery statistics. The quantity, weight and volume
            // labels use the same message keys (_04, _06, _08) as the outsourcing binder, not the
            // _03, _05 and _07 keys the allotment binder uses. Label lblPickUpFee uses key _25
            // here, while the allotment binder uses _41 for the same label.
            if (result)
            {
                // Labels GRqKrXX6cfN and av2Kr8OoM6I get SettlementVehicleFee and
                // SettlementHandlingFee. Here lblOtherFee takes SettlementOtherFee with the same
                // _38 template that the allotment binder fills from OtherFee, so the meaning of
                // that label depends on which binder ran last. Unlike the other two binders,
                // nothing is computed here: every value is a DTO field with null shown as 0.
                if (dtoPickUp != null)
                {
                    // 总票数
                    lblTotalVotes.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_28"), dtoPickUp.TotalVotes ?? 0);
                    // 总数量
                    lblTotalQuantity.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_04"), dtoPickUp.TotalQuantity ?? 0);
                    // 总重量
                    lblTotalWeight.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_08"), dtoPickUp.TotalWeight ?? 0);
                    // 总体积
                    lblTotalVolume.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_06"), dtoPickUp.TotalVolume ?? 0);
                    // 提送货费
                    lblPickUpFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_25"), dtoPickUp.PickUpFee ?? 0);
                    // 送货费
                    lblDeliveryFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_17"), dtoPickUp.DeliveryFee ?? 0);
                    // 提送车费
                    GRqKrXX6cfN.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_29"), dtoPickUp.SettlementVehicleFee ?? 0);
                    // 提送车费支票
                    lblSettlementVehicleFeeCheck.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_31"), dtoPickUp.SettlementVehicleFeeCheck ?? 0);
                    // 提送站手续费
                    av2Kr8OoM6I.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_35"), dtoPickUp.SettlementHandlingFee ?? 0);
                    // 提送站手续费支票
                    lblSettlementHandlingFeeCheck.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_32"), dtoPickUp.SettlementHandlingFeeCheck ?? 0);
                    // 其他费用
                    lblOtherFee.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_38"), dtoPickUp.SettlementOtherFee ?? 0);
                    // 其他费用支票
                    lblSettlementOtherFeeCheck.Text = string.Format(ClientApp.getMsg("exUCDynamicControl_51"), dtoPickUp.SettlementOtherFeeCheck ?? 0);
                }
            }
            else
            {
                // This is the same error path as the other binders: the DTO is ignored, msg must
                // not be null, and labels bound earlier are left as they were.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, null);
            }
        }
        #endregion
    }
}
