/*
 * Fills the control's summary labels from one of two statistics results: a consignment summary
 * (StatisticsConsignmentDTO) or a loading summary (StatisticsLoadingDTO). Each method takes a
 * success flag, a CMessage and the DTO. On success with a non-null DTO, it writes each figure into
 * a label as formatted text, with null values shown as 0. On failure, it passes the message's
 * fields to DataProcessing.ShowErrorTips. Both methods write into some of the same labels, such as
 * lblTotalVotes, lblTotalQuantity and GRqKrXX6cfN, so whichever runs last decides what those
 * labels show.
 */
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using log4net;


namespace evverel
{
    public partial class UCDynamicControl : UCContentControl
    {
        /// <summary>
        /// When result is false, message is read without a null check, so it must be non-null then;
        /// when result is true but the DTO is null, no label changes and no tip is shown.
        /// </summary>
        private void FillCompanySattistics(bool result, CMessage message, StatisticsConsignmentDTO tempTableEntity)
        {
            if (result)
            {
                if (tempTableEntity != null)
                {
                    // The ?? 0 on each nullable total keeps a missing value from printing as empty
                    // text, so a null TotalWeight formats as 0 followed by the kg unit.
                    lblTotalVotes.Text = string.Format("总计{0}票", tempTableEntity.StatisticsTimeRecordCount??0);
                    lblTotalQuantity.Text = string.Format("票数：{0}票", tempTableEntity.TotalQuantity??0);
                    lblTotalWeight.Text = string.Format("重量：{0}kg", tempTableEntity.TotalWeight??0);
                    lblTotalVolume.Text = string.Format("体积：{0}m³", tempTableEntity.TotalVolume??0);
                    lblTotalDeclaredValue.Text = string.Format("保价费：{0}元", tempTableEntity.TotalDeclaredValue??0);
                    // GetReceiptPay feeds two labels: this one with a caption, and
                    // lblGetReceiptPay further down with only the amount and unit.
                    GRqKrXX6cfN.Text = string.Format("回单费：{0}元", tempTableEntity.GetReceiptPay??0);
                    lblTotalPayment.Text = string.Format("代收货款：{0}元", tempTableEntity.TotalPayment??0);
                    lblBasicFreightFee.Text = string.Format("运费：{0}元", tempTableEntity.BasicFreightFee??0);
                    lblPickUpFee.Text = string.Format("提货费：{0}元", tempTableEntity.PickUpFee??0);
                    lblDeliveryFee.Text = string.Format("送货费：{0}元", tempTableEntity.DeliveryFee??0);
                    lblOtherFee.Text = string.Format("其他费用：{0}元", tempTableEntity.OtherFee??0);
                    lblTotalFreightInsurance.Text = string.Format("保险费：{0}元", tempTableEntity.TotalFreightInsurance??0);
                    lblTotalValueInsuredTransport.Text = string.Format("保价费：{0}元", tempTableEntity.TotalValueInsuredTransport??0);
                    lblPayServiceCharge.Text = string.Format("服务费：{0}元", tempTableEntity.PayServiceCharge??0);
                    lblSpotPay.Text = string.Format("{0}元", tempTableEntity.SpotPay??0);
                    lblPickUpPay.Text = string.Format("{0}元", tempTableEntity.PickUpPay??0);
                    lblGetReceiptPay.Text = string.Format("{0}元", tempTableEntity.GetReceiptPay??0);
                    lblMonthlyStatement.Text = string.Format("{0}元", tempTableEntity.MonthlyStatement??0);
                    lblDebtPay.Text = string.Format("{0}元", tempTableEntity.DebtPay??0);
                    lblSpotPayCheck.Text = string.Format("{0}元", tempTableEntity.SpotPayCheck??0);
                    lblPickUpPayCheck.Text = string.Format("{0}元", tempTableEntity.PickUpPayCheck??0);
                    lblSupplementCheck.Text = string.Format("{0}元", tempTableEntity.SupplementCheck??0);
                    // lblCheckTotal is computed rather than read from the DTO: it is the sum of
                    // the three check amounts, each null counted as 0. For example, SpotPayCheck
                    // 100, PickUpPayCheck null and SupplementCheck 50 give 150. It is written as a
                    // bare number with no caption or unit, unlike the labels around it.
                    lblCheckTotal.Text = ((tempTableEntity.SpotPayCheck??0) + (tempTableEntity.PickUpPayCheck??0) + (tempTableEntity.SupplementCheck??0)).ToString();
                    lblServiceChargeCheck.Text = string.Format("服务费：{0}元", tempTableEntity.ServiceChargeCheck??0);
                    lblIntermediaryFee.Text = string.Format("中转费：{0}元", tempTableEntity.IntermediaryFee??0);
                    lblIntermediaryFeePaidCheck.Text = string.Format("中转费：{0}元", tempTableEntity.IntermediaryFeePaid??0);
                    lblCollectionGoodsPayment.Text = string.Format("代收货款现付：{0}元", tempTableEntity.CollectionGoodsPayment??0);
                    lblAdvanceCollectionGoodsPayment.Text = string.Format("代收货款预存：{0}元", tempTableEntity.AdvanceCollectionGoodsPayment??0);
                    lblCollectionGoodsPaymentCheck.Text = string.Format("代收货款支票：{0}元", tempTableEntity.CollectionGoodsPaymentCheck??0);
                    lblReturnGoodsPaymentCheck.Text = string.Format("回单费支票：{0}元", tempTableEntity.ReturnGoodsPaymentCheck??0);
                    lblArrivalPickUpPay.Text = string.Format("到达提货{0}元", tempTableEntity.ArrivalPickUpPay??0);
                    lblArrivalCollectionGoodsPayment.Text = string.Format("到达代收货款{0}元", tempTableEntity.ArrivalCollectionGoodsPayment??0);
                    lblServiceCharge.Text = string.Format("到达服务费{0}元", tempTableEntity.ServiceCharge??0);
                    return;
                }
            }
            else
            {
                // The error text, business type and result code for the tip all come from message,
                // and the last argument is passed as null.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null);
            }
        }

        /// <summary>
        /// Follows the same flow as the consignment method. In lblTotalVotes it shows TotalVotes,
        /// where the consignment method shows StatisticsTimeRecordCount.
        /// </summary>
        private void FillFreighterSattistics(bool result, CMessage message, StatisticsLoadingDTO tempTableEntity)
        {
            if (result)
            {
                if (tempTableEntity != null)
                {
                    // In this method GRqKrXX6cfN holds StatisticsTimeRecordCount, where the
                    // consignment method puts GetReceiptPay.
                    GRqKrXX6cfN.Text = string.Format("装载：{0}票", tempTableEntity.StatisticsTimeRecordCount??0);
                    lblTotalVotes.Text = string.Format("装单：{0}单", tempTableEntity.TotalVotes??0);
                    lblTotalQuantity.Text = string.Format("装载数量：{0}件", tempTableEntity.TotalQuantity??0);
                    lblTotalWeight.Text = string.Format("装载重量：{0}kg", tempTableEntity.TotalWeight??0);
                    lblTotalVolume.Text = string.Format("装载体积：{0}m³", tempTableEntity.TotalVolume??0);
                    lblPickUpPay.Text = string.Format("提货费：{0}元", tempTableEntity.PickUpPay??0);
                    lblCollectionGoodsPayment.Text = string.Format("代收货款现付：{0}元", tempTableEntity.CollectionGoodsPayment??0);
                    // mw0KrdUuMF4 shows BasicFreightFee minus IntermediaryFee as a bare number,
                    // with a null on either side counted as 0, so 800 and 200 give 600.
                    mw0KrdUuMF4.Text = ((tempTableEntity.BasicFreightFee??0) - (tempTableEntity.IntermediaryFee??0)).ToString();
                    lblTotalVehicleFee.Text = string.Format("开船车费：{0}元", tempTableEntity.TotalVehicleFee??0);
                    lblDeparturePayVehicleFee.Text = string.Format("开船车费：{0}元", tempTableEntity.DeparturePayVehicleFee??0);
                    lblDepartureHandlingFee.Text = string.Format("开船搬运费：{0}元", tempTableEntity.DepartureHandlingFee??0);
                    lblDeparturePayHandlingFee.Text = string.Format("开船搬运费：{0}元", tempTableEntity.DeparturePayHandlingFee??0);
                    lblArrivalPayVehicleFee.Text = string.Format("到达车费：{0}元", tempTableEntity.ArrivalPayVehicleFee??0);
                    lblArrivalHandlingFee.Text = string.Format("到达搬运费：{0}元", tempTableEntity.ArrivalHandlingFee??0);
                    lblArrivalPayHandlingFee.Text = string.Format("到达搬运费：{0}元", tempTableEntity.ArrivalPayHandlingFee??0);
                    // EPWKrDw6fgS also subtracts TotalVehicleFee, DepartureHandlingFee and
                    // ArrivalHandlingFee from the mw0KrdUuMF4 difference. With 800, 200, 100, 50
                    // and 30 it shows 420. The result goes negative when those fees exceed the
                    // freight, since nothing clamps it.
                    EPWKrDw6fgS.Text = ((tempTableEntity.BasicFreightFee??0) - (tempTableEntity.IntermediaryFee??0) - (tempTableEntity.TotalVehicleFee??0) - (tempTableEntity.DepartureHandlingFee??0) - (tempTableEntity.ArrivalHandlingFee??0)).ToString();
                    return;
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null);
            }
        }
    }
}
