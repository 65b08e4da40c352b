/*
 * Four handlers each take a success flag, a message and a statistics DTO for one report kind, and
 * write its totals into labels on this control. They write to many of the same labels, such as
 * lblTotalVotes, lblTotalWeight and lblTotalVolume, so those labels show the totals of whichever
 * handler ran last. A label that a handler does not set keeps the text from an earlier run. Every
 * nullable DTO field falls back to 0 through ??, so a missing value shows as zero rather than
 * failing. On a failed result the DTO is ignored and DataProcessing.ShowErrorTips is called with
 * the message's fields instead.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DTO = EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 动态控件
    /// </summary>
    public partial class UCDynamicControl : UCContentControl
    {
        #region 中转统计
        //中转统计
        private void LoadStatisticsReconsignment(bool result, CMessage message, DTO.StatisticsReconsignmentDTO statisticsInfo)
        {
            // The result flag decides the branch before the DTO is looked at, so a failed call
            // never touches a label, even when a DTO is passed in.
            if (result)
            {
                // A successful call with a null DTO changes nothing, and the labels keep their
                // previous totals. Counts use N0, which rounds to a whole number with group
                // separators, and amounts use N2, with two decimals; both follow the current
                // culture, so 1234.5 becomes "1,234.50" under en-US. lblTotalVotes is filled from
                // StatisticsTimeRecordCount here, not TotalVotes. lblCheckTotal adds SpotPayCheck,
                // PickUpPayCheck and SupplementCheck, each null taken as 0, so 100, null and 50.5
                // give 150.5, written with plain ToString. mw0KrdUuMF4 gets BasicFreightFee minus
                // IntermediaryFee: 1000 and 300 give "700.00".
                if (statisticsInfo != null)
                {
                    //统计
                    this.lblTotalVotes.Text = string.Format("{0:N0}", statisticsInfo.StatisticsTimeRecordCount ?? 0);
                    // 总件数
                    this.lblTotalQuantity.Text = string.Format("{0:N0}", statisticsInfo.TotalQuantity ?? 0);
                    // 总重量
                    this.lblTotalWeight.Text = string.Format("{0:N2}", statisticsInfo.TotalWeight ?? 0);
                    // 总体积
                    this.lblTotalVolume.Text = string.Format("{0:N2}", statisticsInfo.TotalVolume ?? 0);
                    // 总声明价值
                    this.lblTotalDeclaredValue.Text = string.Format("{0:N2}", statisticsInfo.TotalDeclaredValue ?? 0);
                    // 总付款
                    this.lblTotalPayment.Text = string.Format("{0:N2}", statisticsInfo.TotalPayment ?? 0);
                    // 主运费
                    this.lblBasicFreightFee.Text = string.Format("{0:N2}", statisticsInfo.BasicFreightFee ?? 0);
                    // 接货费
                    this.lblPickUpFee.Text = string.Format("{0:N2}", statisticsInfo.PickUpFee ?? 0);
                    // 送货费
                    this.lblDeliveryFee.Text = string.Format("{0:N2}", statisticsInfo.DeliveryFee ?? 0);
                    // 其它费
                    this.lblOtherFee.Text = string.Format("{0:N2}", statisticsInfo.OtherFee ?? 0);
                    // 货物保费
                    this.lblTotalFreightInsurance.Text = string.Format("{0:N2}", statisticsInfo.TotalFreightInsurance ?? 0);
                    // 超值托运费
                    this.lblTotalValueInsuredTransport.Text = string.Format("{0:N2}", statisticsInfo.TotalValueInsuredTransport ?? 0);
                    // 刷卡费
                    this.lblPayServiceCharge.Text = string.Format("{0:N2}", statisticsInfo.PayServiceCharge ?? 0);
                    // 现金
                    this.lblSpotPay.Text = string.Format("{0:N2}", statisticsInfo.SpotPay ?? 0);
                    // 接货回单付款
                    this.lblPickUpPay.Text = string.Format("{0:N2}", statisticsInfo.PickUpPay ?? 0);
                    // 派货回单付款
                    this.lblGetReceiptPay.Text = string.Format("{0:N2}", statisticsInfo.GetReceiptPay ?? 0);
                    // 月结
                    this.lblMonthlyStatement.Text = string.Format("{0:N2}", statisticsInfo.MonthlyStatement ?? 0);
                    // 欠款
                    this.lblDebtPay.Text = string.Format("{0:N2}", statisticsInfo.DebtPay ?? 0);
                    // 现金
                    this.lblSpotPayCheck.Text = string.Format("{0:N2}", statisticsInfo.SpotPayCheck ?? 0);
                    // 接货回单付款
                    this.lblPickUpPayCheck.Text = string.Format("{0:N2}", statisticsInfo.PickUpPayCheck ?? 0);
                    // 补单付款
                    this.lblSupplementCheck.Text = string.Format("{0:N2}", statisticsInfo.SupplementCheck ?? 0);
                    // 合计
                    this.lblCheckTotal.Text = ((statisticsInfo.SpotPayCheck ?? 0) + (statisticsInfo.PickUpPayCheck ?? 0) + (statisticsInfo.SupplementCheck ?? 0)).ToString();
                    // 刷卡费
                    this.lblServiceChargeCheck.Text = string.Format("{0:N2}", statisticsInfo.ServiceChargeCheck ?? 0);
                    // 中转费
                    this.lblIntermediaryFee.Text = string.Format("{0:N2}", statisticsInfo.IntermediaryFee ?? 0);
                    // 中转费已付
                    this.lblIntermediaryFeePaidCheck.Text = string.Format("{0:N2}", statisticsInfo.IntermediaryFeePaid ?? 0);
                    // 代收货款
                    this.lblCollectionGoodsPayment.Text = string.Format("{0:N2}", statisticsInfo.CollectionGoodsPayment ?? 0);
                    // 垫支/业务款
                    this.lblAdvanceCollectionGoodsPayment.Text = string.Format("{0:N2}", statisticsInfo.AdvanceCollectionGoodsPayment ?? 0);
                    // 代收货款
                    this.lblCollectionGoodsPaymentCheck.Text = string.Format("{0:N2}", statisticsInfo.CollectionGoodsPaymentCheck ?? 0);
                    // 退货款
                    this.lblReturnGoodsPaymentCheck.Text = string.Format("{0:N2}", statisticsInfo.ReturnGoodsPaymentCheck ?? 0);
                    // 运费合计
                    this.cnLKrsvj51c.Text = string.Format("{0:N2}", statisticsInfo.TotalReconsignmentFee ?? 0);
                    // 合计
                    this.toYKr93OwJt.Text = string.Format("{0:N2}", statisticsInfo.ReconsignmentCostCheck ?? 0);
                    // 公司承运费
                    this.mw0KrdUuMF4.Text = string.Format("{0:N2}", (statisticsInfo.BasicFreightFee ?? 0) - (statisticsInfo.IntermediaryFee ?? 0));
                }
            }
            else
            {
                // Only the three message fields are passed on. No label is cleared, so the totals
                // from the last successful load stay on screen beside the error.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut);
            }
        }
        #endregion

        #region 外发统计
        //外发统计
        private void LoadStatisticsOutsourcing(bool result, CMessage message, DTO.StatisticsOutsourcingDTO statisticsInfo)
        {
            // As in the reconsignment handler, a false result skips every label and goes straight
            // to the error branch.
            if (result)
            {
                // OutsourcingFreightFee fills both cnLKrsvj51c and lblTotalVehicleFee. mw0KrdUuMF4
                // is BasicFreightFee minus IntermediaryFee, written with plain ToString, unlike
                // the N2 form in the reconsignment handler. EPWKrDw6fgS subtracts
                // OutsourcingFreightFee, DepartureHandlingFee and ArrivalHandlingFee from that
                // difference. For example, 1000 − 300 − 400 − 50 − 20 gives 230, while
                // DeparturePayFreightFee, DeparturePayHandlingFee and ArrivalPayHandlingFee are
                // shown but not subtracted. A null DTO leaves all these labels unchanged.
                if (statisticsInfo != null)
                {
                    // 总票数
                    this.lblTotalVotes.Text = string.Format("{0:N0}", statisticsInfo.TotalVotes ?? 0);
                    // 总件数
                    this.lblTotalQuantity.Text = string.Format("{0:N0}", statisticsInfo.TotalQuantity ?? 0);
                    // 总重量
                    this.lblTotalWeight.Text = string.Format("{0:N2}", statisticsInfo.TotalWeight ?? 0);
                    // 总体积
                    this.lblTotalVolume.Text = string.Format("{0:N2}", statisticsInfo.TotalVolume ?? 0);
                    // 接货回单付款
                    this.lblPickUpPay.Text = string.Format("{0:N2}", statisticsInfo.PickUpPay ?? 0);
                    // 代收货款
                    this.lblCollectionGoodsPayment.Text = string.Format("{0:N2}", statisticsInfo.CollectionGoodsPayment ?? 0);
                    // 外发运费
                    this.cnLKrsvj51c.Text = string.Format("{0:N2}", statisticsInfo.OutsourcingFreightFee ?? 0);
                    // 公司承运费
                    this.mw0KrdUuMF4.Text = ((statisticsInfo.BasicFreightFee ?? 0) - (statisticsInfo.IntermediaryFee ?? 0)).ToString();
                    // 收入-运费
                    this.lblTotalVehicleFee.Text = string.Format("{0:N2}", statisticsInfo.OutsourcingFreightFee ?? 0);
                    // 支出-运费
                    this.lblDeparturePayVehicleFee.Text = string.Format("{0:N2}", statisticsInfo.DeparturePayFreightFee ?? 0);
                    // 支出-装卸费
                    this.lblDepartureHandlingFee.Text = string.Format("{0:N2}", statisticsInfo.DepartureHandlingFee ?? 0);
                    // 支出-垫支费
                    this.lblDeparturePayHandlingFee.Text = string.Format("{0:N2}", statisticsInfo.DeparturePayHandlingFee ?? 0);
                    // 到货付运费
                    this.lblArrivalPayVehicleFee.Text = string.Format("{0:N2}", statisticsInfo.ArrivalPayFreightFee ?? 0);
                    // 到货付装卸费
                    this.lblArrivalHandlingFee.Text = string.Format("{0:N2}", statisticsInfo.ArrivalHandlingFee ?? 0);
                    // 到货付垫支费
                    this.lblArrivalPayHandlingFee.Text = string.Format("{0:N2}", statisticsInfo.ArrivalPayHandlingFee ?? 0);
                    // 公司实结
                    this.EPWKrDw6fgS.Text = (((statisticsInfo.BasicFreightFee ?? 0) - (statisticsInfo.IntermediaryFee ?? 0)) - (statisticsInfo.OutsourcingFreightFee ?? 0) - (statisticsInfo.DepartureHandlingFee ?? 0) - (statisticsInfo.ArrivalHandlingFee ?? 0)).ToString();
                }
            }
            else
            {
                // Shows the failure details in the same way as the other handlers, with the labels
                // left unchanged.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut);
            }
        }
        #endregion

        #region 接货实时统计
        //接货实时统计
        private void LoadStatisticsPickUp(bool result, CMessage message, DTO.StatisticsPickUpDTO statisticsInfo)
        {
            // A false result leads only to the error branch, and the pick-up DTO is not read.
            if (result)
            {
                // All four volume totals are set here, and GRqKrXX6cfN and av2Kr8OoM6I receive the
                // vehicle fee and handling fee. The settlement values (SettlementVehicleFeeCheck,
                // SettlementHandlingFeeCheck, SettlementOtherFeeCheck) go to their own labels
                // beside each fee, all in N2. Payment labels such as lblPickUpPay and
                // lblCollectionGoodsPayment are not set here, so they keep whatever a previous
                // handler wrote. A null DTO on success leaves every label unchanged.
                if (statisticsInfo != null)
                {
                    // 统计
                    this.lblTotalVotes.Text = string.Format("{0:N0}", statisticsInfo.TotalVotes ?? 0);
                    // 总件数
                    this.lblTotalQuantity.Text = string.Format("{0:N0}", statisticsInfo.TotalQuantity ?? 0);
                    // 总重量
                    this.lblTotalWeight.Text = string.Format("{0:N2}", statisticsInfo.TotalWeight ?? 0);
                    // 总体积
                    this.lblTotalVolume.Text = string.Format("{0:N2}", statisticsInfo.TotalVolume ?? 0);
                    // 提货费
                    this.lblPickUpFee.Text = string.Format("{0:N2}", statisticsInfo.PickUpFee ?? 0);
                    // 送货费
                    this.lblDeliveryFee.Text = string.Format("{0:N2}", statisticsInfo.DeliveryFee ?? 0);
                    // 车费
                    this.GRqKrXX6cfN.Text = string.Format("{0:N2}", statisticsInfo.VehicleFee ?? 0);
                    ///结算车费
                    this.lblSettlementVehicleFeeCheck.Text = string.Format("{0:N2}", statisticsInfo.SettlementVehicleFeeCheck ?? 0);
                    // 装卸费
                    this.av2Kr8OoM6I.Text = string.Format("{0:N2}", statisticsInfo.HandlingFee ?? 0);
                    ///结算装卸费
                    this.lblSettlementHandlingFeeCheck.Text = string.Format("{0:N2}", statisticsInfo.SettlementHandlingFeeCheck ?? 0);
                    // 其它费
                    this.lblOtherFee.Text = string.Format("{0:N2}", statisticsInfo.OtherFee ?? 0);
                    ///结算其它费
                    this.lblSettlementOtherFeeCheck.Text = string.Format("{0:N2}", statisticsInfo.SettlementOtherFeeCheck ?? 0);
                }
            }
            else
            {
                // The failure path matches the other handlers: only ShowErrorTips runs, with the
                // message's three fields.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut);
            }
        }
        #endregion

        #region 到货实时统计
        //到货实时统计
        private void LoadStatisticsArrival(bool result, CMessage message, DTO.StatisticsArrivalDTO statisticsInfo)
        {
            // As above, the flag is checked first and a failed result never reaches the DTO.
            if (result)
            {
                // Unlike the other three handlers, this one does not set lblTotalQuantity, so that
                // label keeps the count from an earlier load. TotalFreightFee goes to
                // lblTotalVehicleFee. The three arrival-paid amounts fill the same labels that the
                // outsourcing handler uses, so whichever of the two ran last decides what they
                // show. A null DTO leaves every label as it was.
                if (statisticsInfo != null)
                {
                    // 统计
                    this.lblTotalVotes.Text = string.Format("{0:N0}", statisticsInfo.TotalVotes ?? 0);
                    // 总重量
                    this.lblTotalWeight.Text = string.Format("{0:N2}", statisticsInfo.TotalWeight ?? 0);
                    // 总体积
                    this.lblTotalVolume.Text = string.Format("{0:N2}", statisticsInfo.TotalVolume ?? 0);
                    // 接货回单付款
                    this.lblPickUpPay.Text = string.Format("{0:N2}", statisticsInfo.PickUpPay ?? 0);
                    // 代收货款
                    this.lblCollectionGoodsPayment.Text = string.Format("{0:N2}", statisticsInfo.CollectionGoodsPayment ?? 0);
                    // 运费
                    this.lblTotalVehicleFee.Text = string.Format("{0:N2}", statisticsInfo.TotalFreightFee ?? 0);
                    // 到货付运费
                    this.lblArrivalPayVehicleFee.Text = string.Format("{0:N2}", statisticsInfo.ArrivalPayFreightFee ?? 0);
                    // 到货付装卸费
                    this.lblArrivalHandlingFee.Text = string.Format("{0:N2}", statisticsInfo.ArrivalHandlingFee ?? 0);
                    // 到货付垫支费
                    this.lblArrivalPayHandlingFee.Text = string.Format("{0:N2}", statisticsInfo.ArrivalPayHandlingFee ?? 0);
                }
            }
            else
            {
                // On failure no arrival labels change. The error details come only from the
                // message, and the DTO is ignored.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut);
            }
        }
        #endregion
    }
}
