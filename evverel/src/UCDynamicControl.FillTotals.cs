using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using log4net;


namespace evverel
{
    public partial class UCDynamicControl : UCContentControl
    {
        /// <summary>
        /// Fills the shipment totals. On success with a null DTO nothing changes. On failure the
        /// error message is shown instead.
        /// </summary>
        private void FillCompanySattistics(bool result, CMessage message, StatisticsConsignmentDTO tempTableEntity)
        {
            if (result)
            {
                // A successful call with no DTO leaves every label as it was and shows no error.
                if (tempTableEntity != null)
                {
                    // Every nullable total falls back to 0, so a missing value shows as 0 rather
                    // than as empty text.
                    iMpKrvEBGEk.Text = string.Format("总计{0}票", tempTableEntity.StatisticsTimeRecordCount??0);
                    euDKrZnlCfq.Text = string.Format("票数：{0}票", tempTableEntity.TotalQuantity??0);
                    VDcKrMZ7ukQ.Text = string.Format("重量：{0}kg", tempTableEntity.TotalWeight??0);
                    QBqKraY4jFE.Text = string.Format("体积：{0}m³", tempTableEntity.TotalVolume??0);
                    PbsKrlENB3o.Text = string.Format("保价费：{0}元", tempTableEntity.TotalDeclaredValue??0);
                    GRqKrXX6cfN.Text = string.Format("回单费：{0}元", tempTableEntity.TotalPayment??0);
                    ONtKrPpY4aS.Text = string.Format("代收货款：{0}元", tempTableEntity.TotalPayment??0);
                    G9UKrE7h1Nl.Text = string.Format("运费：{0}元", tempTableEntity.BasicFreightFee??0);
                    A6mKrpgLvHv.Text = string.Format("提货费：{0}元", tempTableEntity.PickUpFee??0);
                    FwdKrNu4GGR.Text = string.Format("送货费：{0}元", tempTableEntity.DeliveryFee??0);
                    D8LKrr1ssy2.Text = string.Format("其他费用：{0}元", tempTableEntity.OtherFee??0);
                    S38KrAEdGhs.Text = string.Format("保险费：{0}元", tempTableEntity.TotalFreightInsurance??0);
                    fV5KrVQb1GK.Text = string.Format("保价费：{0}元", tempTableEntity.TotalValueInsuredTransport??0);
                    AvTKrgk6eUA.Text = string.Format("服务费：{0}元", tempTableEntity.PayServiceCharge??0);
                    FelKr142ky4.Text = string.Format("{0}元", tempTableEntity.SpotPay??0);
                    FVmKrnFp2Y9.Text = string.Format("{0}元", tempTableEntity.PickUpPay??0);
                    m4NKrjNTFaj.Text = string.Format("{0}元", tempTableEntity.GetReceiptPay??0);
                    zhAKrCnbLOS.Text = string.Format("{0}元", tempTableEntity.MonthlyStatement??0);
                    R15KrY52JN3.Text = string.Format("{0}元", tempTableEntity.DebtPay??0);
                    OwiKr617uP9.Text = string.Format("{0}元", tempTableEntity.SpotPayCheck??0);
                    BKwKrL8y6LC.Text = string.Format("{0}元", tempTableEntity.PickUpPayCheck??0);
                    rEuKrJxsFWH.Text = string.Format("{0}元", tempTableEntity.SupplementCheck??0);
                    // Cheque total is the sum of the three cheque amounts shown just above, with
                    // null taken as 0, so 200 + 0 + 50 = 250. It has no unit suffix.
                    mTFKrh2TiQU.Text = ((tempTableEntity.SpotPayCheck??0) + (tempTableEntity.PickUpPayCheck??0) + (tempTableEntity.SupplementCheck??0)).ToString();
                    UdHKroXkgPI.Text = string.Format("服务费：{0}元", tempTableEntity.PayServiceCharge??0);
                    Gy3KrQV6bMc.Text = string.Format("中转费：{0}元", tempTableEntity.IntermediaryFee??0);
                    MAMKrRdU7Bj.Text = string.Format("中转费：{0}元", tempTableEntity.IntermediaryFeePaid??0);
                    g8fKrkOVJvb.Text = string.Format("代收货款现付：{0}元", tempTableEntity.CollectionGoodsPayment??0);
                    RElKrq1cdnS.Text = string.Format("代收货款预存：{0}元", tempTableEntity.AdvanceCollectionGoodsPayment??0);
                    KKiKrewxJTW.Text = string.Format("代收货款支票：{0}元", tempTableEntity.CollectionGoodsPaymentCheck??0);
                    EmHKrbHN7Rs.Text = string.Format("回单费支票：{0}元", tempTableEntity.ReturnGoodsPaymentCheck??0);
                    uf9KrHRw3vJ.Text = string.Format("到达提货{0}元", tempTableEntity.ArrivalPickUpPay??0);
                    MrBKr3Tqww7.Text = string.Format("到达代收货款{0}元", tempTableEntity.ArrivalCollectionGoodsPayment??0);
                    SJkKrOTwyQx.Text = string.Format("到达服务费{0}元", tempTableEntity.ServiceCharge??0);
                    return;
                }
            }
            else
            {
                // On failure, message is read without a null check, so callers must pass a
                // non-null message.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null);
            }
        }

        /// <summary>
        /// Fills the vehicle-loading totals. On success with a null DTO nothing changes. On failure
        /// the error message is shown instead.
        /// </summary>
        private void FillFreighterSattistics(bool result, CMessage message, StatisticsLoadingDTO tempTableEntity)
        {
            if (result)
            {
                // A successful call with no DTO leaves every label as it was and shows no error.
                if (tempTableEntity != null)
                {
                    // Several labels are shared with the shipment view, and some of them get
                    // different content here. The view filled last sets their text. Labels this
                    // method does not touch keep whatever text they had before.
                    GRqKrXX6cfN.Text = string.Format("装载：{0}票", tempTableEntity.StatisticsTimeRecordCount??0);
                    iMpKrvEBGEk.Text = string.Format("装单：{0}单", tempTableEntity.TotalVotes??0);
                    euDKrZnlCfq.Text = string.Format("装载数量：{0}件", tempTableEntity.TotalQuantity??0);
                    VDcKrMZ7ukQ.Text = string.Format("装载重量：{0}kg", tempTableEntity.TotalWeight??0);
                    QBqKraY4jFE.Text = string.Format("装载体积：{0}m³", tempTableEntity.TotalVolume??0);
                    FVmKrnFp2Y9.Text = string.Format("提货费：{0}元", tempTableEntity.PickUpPay??0);
                    g8fKrkOVJvb.Text = string.Format("代收货款现付：{0}元", tempTableEntity.CollectionGoodsPayment??0);
                    // Basic freight minus the intermediary fee, with null taken as 0, so 1000 -
                    // 150 = 850. It is shown as a bare number.
                    mw0KrdUuMF4.Text = ((tempTableEntity.BasicFreightFee??0) - (tempTableEntity.IntermediaryFee??0)).ToString();
                    E6bKr5FABls.Text = string.Format("开船车费：{0}元", tempTableEntity.TotalVehicleFee??0);
                    VTfKrBu7rAS.Text = string.Format("开船车费：{0}元", tempTableEntity.DeparturePayVehicleFee??0);
                    MePKrU3XKRg.Text = string.Format("开船搬运费：{0}元", tempTableEntity.DepartureHandlingFee??0);
                    mp1KrT9qi6Q.Text = string.Format("开船搬运费：{0}元", tempTableEntity.DeparturePayHandlingFee??0);
                    MfxKrGvkRHR.Text = string.Format("到达车费：{0}元", tempTableEntity.ArrivalPayVehicleFee??0);
                    aV1KrF3wrwI.Text = string.Format("到达搬运费：{0}元", tempTableEntity.ArrivalHandlingFee??0);
                    IHFKrKpfwqM.Text = string.Format("到达搬运费：{0}元", tempTableEntity.ArrivalPayHandlingFee??0);
                    // Net freight is basic freight minus the intermediary fee, total vehicle fee,
                    // departure handling fee and arrival handling fee. Missing values count as 0,
                    // so 1000 - 150 - 300 - 40 - 60 = 450. The paid-at-departure and
                    // paid-at-arrival vehicle fees are shown above but are not subtracted here.
                    // The text is a bare number with no unit.
                    EPWKrDw6fgS.Text = ((tempTableEntity.BasicFreightFee??0) - (tempTableEntity.IntermediaryFee??0) - (tempTableEntity.TotalVehicleFee??0) - (tempTableEntity.DepartureHandlingFee??0) - (tempTableEntity.ArrivalHandlingFee??0)).ToString();
                    return;
                }
            }
            else
            {
                // On failure, message is read without a null check, so callers must pass a
                // non-null message.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null);
            }
        }
    }
}
