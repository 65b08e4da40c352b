/*
 * Fills the statistics labels of the dynamic control from one of two summary results, one for
 * consignments and one for loading. Each method takes a success flag, a message and a result
 * object. On success with a non-null result it writes figures into labels; on failure it passes
 * the message's error fields to DataProcessing.ShowErrorTips. Nullable figures are read with
 * GetValueOrDefault(0), so a missing value counts as zero. Both methods write some of the same
 * labels (such as lblTotalQuantity, lblTotalWeight, lblTotalVolume and mw0KrdUuMF4), so whichever
 * method runs last decides what those labels show.
 */
using System.Collections.Generic;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 动态控件容器
    /// 用以改变不同的显示项目
    /// </summary>
    public partial class UCDynamicControl : UCContentControl
    {

        /// <summary>
        /// 发货
        /// </summary>
        private void ShowConsignmentStatistics(bool wasSuccess, CMessage message, StatisticsConsignmentDTO result)
        {
            // Only the flag picks the branch. The message is read only on failure, and the result
            // only on success.
            if (wasSuccess)
            {
                // A successful call with a null result changes no label and shows no error, so the
                // labels keep whatever text they had before.
                if (result != null)
                {
                    // Each label's format text is fetched from qJeFDQoJ309 with its own numeric
                    // key, and the value is passed as the format argument. The final wording
                    // therefore depends on the fetched string, not on this code.
                    lblTotalQuantity.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765856), result.TotalQuantity.GetValueOrDefault(0));
                    lblTotalWeight.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765866), result.TotalWeight.GetValueOrDefault(0));
                    lblTotalVolume.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765876), result.TotalVolume.GetValueOrDefault(0));
                    lblTotalDeclaredValue.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765886), result.TotalDeclaredValue);
                    lblTotalPayment.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765896), result.TotalPayment.GetValueOrDefault(0));
                    lblBasicFreightFee.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765906), result.BasicFreightFee.GetValueOrDefault(0));
                    lblPickUpFee.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765916), result.PickUpFee.GetValueOrDefault(0));
                    lblDeliveryFee.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765926), result.DeliveryFee.GetValueOrDefault(0));
                    lblOtherFee.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765936), result.OtherFee.GetValueOrDefault(0));
                    lblTotalFreightInsurance.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765946), result.TotalFreightInsurance.GetValueOrDefault(0));
                    lblTotalValueInsuredTransport.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765956), result.TotalValueInsuredTransport.GetValueOrDefault(0));
                    lblPayServiceCharge.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765966), result.PayServiceCharge.GetValueOrDefault(0));
                    lblSpotPay.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765976), result.SpotPay.GetValueOrDefault(0));
                    lblPickUpPay.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765986), result.PickUpPay.GetValueOrDefault(0));
                    lblGetReceiptPay.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(765996), result.GetReceiptPay.GetValueOrDefault(0));
                    lblMonthlyStatement.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766006), result.MonthlyStatement.GetValueOrDefault(0));
                    lblDebtPay.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766016), result.DebtPay.GetValueOrDefault(0));
                    lblSpotPayCheck.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766026), result.SpotPayCheck.GetValueOrDefault(0));
                    lblPickUpPayCheck.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766036), result.PickUpPayCheck.GetValueOrDefault(0));
                    lblSupplementCheck.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766046), result.SupplementCheck.GetValueOrDefault(0));
                    // The check total is computed here rather than read from the result. For
                    // example, SpotPayCheck 100, PickUpPayCheck 50 and a null SupplementCheck give
                    // 100 + 50 + 0 = 150.
                    lblCheckTotal.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766056), result.SpotPayCheck.GetValueOrDefault(0) + result.PickUpPayCheck.GetValueOrDefault(0) + result.SupplementCheck.GetValueOrDefault(0));
                    lblServiceChargeCheck.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766066), result.ServiceChargeCheck.GetValueOrDefault(0));
                    lblIntermediaryFee.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766076), result.IntermediaryFee.GetValueOrDefault(0));
                    lblIntermediaryFeePaidCheck.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766086), result.IntermediaryFeePaidCheck.GetValueOrDefault(0));
                    lblCollectionGoodsPayment.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766096), result.CollectionGoodsPayment.GetValueOrDefault(0));
                    lblAdvanceCollectionGoodsPayment.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766106), result.AdvanceCollectionGoodsPayment.GetValueOrDefault(0));
                    lblCollectionGoodsPaymentCheck.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766116), result.CollectionGoodsPaymentCheck.GetValueOrDefault(0));
                    lblReturnGoodsPaymentCheck.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766126), result.ReturnGoodsPaymentCheck.GetValueOrDefault(0));
                    // The freight net of the intermediary fee is derived here. For example,
                    // BasicFreightFee 1000 and IntermediaryFee 120 give 880, the same difference
                    // the loading method computes.
                    mw0KrdUuMF4.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766136), result.BasicFreightFee.GetValueOrDefault(0) - result.IntermediaryFee.GetValueOrDefault(0));
                    lblServiceCharge.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766146), result.ServiceCharge.GetValueOrDefault(0));
                }
            }
            else
            {
                // The message is dereferenced on this path, so a failed call must supply a
                // non-null message.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut);
            }
        }

        /// <summary>
        /// 装车
        /// </summary>
        private void ShowLoadingStatistics(bool wasSuccess, CMessage message, StatisticsLoadingDTO result)
        {
            // Same branching as the consignment method: success with a null result leaves the
            // labels as they are, and failure shows the message's error tips.
            if (wasSuccess)
            {
                if (result != null)
                {
                    // TotalVotes is shown only by this method, so after a consignment update
                    // lblTotalVotes keeps its earlier text.
                    lblTotalVotes.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766156), result.TotalVotes.GetValueOrDefault(0));
                    lblTotalQuantity.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766166), result.TotalQuantity.GetValueOrDefault(0));
                    lblTotalWeight.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766176), result.TotalWeight.GetValueOrDefault(0));
                    lblTotalVolume.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766186), result.TotalVolume.GetValueOrDefault(0));
                    lblPickUpPay.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766196), result.PickUpPay.GetValueOrDefault(0));
                    lblCollectionGoodsPayment.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766206), result.CollectionGoodsPayment.GetValueOrDefault(0));
                    // This is the same difference as in the consignment method. It is written with
                    // plain decimal.ToString, though, so no fetched format string applies to
                    // mw0KrdUuMF4 here, and the text follows the current culture's default decimal
                    // form.
                    decimal netFreight = result.BasicFreightFee.GetValueOrDefault(0) - result.IntermediaryFee.GetValueOrDefault(0);
                    mw0KrdUuMF4.Text = netFreight.ToString();
                    lblTotalVehicleFee.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766216), result.TotalVehicleFee.GetValueOrDefault(0));
                    lblDeparturePayVehicleFee.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766226), result.DeparturePayVehicleFee.GetValueOrDefault(0));
                    lblDepartureHandlingFee.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766236), result.DepartureHandlingFee.GetValueOrDefault(0));
                    lblDeparturePayHandlingFee.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766246), result.DeparturePayHandlingFee.GetValueOrDefault(0));
                    lblArrivalPayVehicleFee.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766256), result.ArrivalPayVehicleFee.GetValueOrDefault(0));
                    lblArrivalHandlingFee.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766266), result.ArrivalHandlingFee.GetValueOrDefault(0));
                    lblArrivalPayHandlingFee.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(766276), result.ArrivalPayHandlingFee.GetValueOrDefault(0));
                    // Margin subtracts the intermediary fee, the total vehicle fee and both
                    // handling fees from basic freight, with nulls as zero. The departure-pay and
                    // arrival-pay amounts are not subtracted. For example, 1000 − 120 − 500 − 30 −
                    // 20 = 330. It is written to EPWKrDw6fgS with plain ToString.
                    decimal margin = result.BasicFreightFee.GetValueOrDefault(0) - result.IntermediaryFee.GetValueOrDefault(0) - result.TotalVehicleFee.GetValueOrDefault(0) - result.DepartureHandlingFee.GetValueOrDefault(0) - result.ArrivalHandlingFee.GetValueOrDefault(0);
                    EPWKrDw6fgS.Text = margin.ToString();
                }
            }
            else
            {
                // Failure path as in the consignment method, using the same three fields of the
                // message.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut);
            }
        }
    }
}
