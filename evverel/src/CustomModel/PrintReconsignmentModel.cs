/*
 * Holds the data for reprinting a reconsignment label as plain settable properties with no logic:
 * goods description, counts and measures, consignee contact details, delivery and fee amounts,
 * carrier and destination.
 */
using System;

namespace evverel.CustomModel
{
    /// <summary>
    /// Numeric fields are nullable, so an unset value stays null rather than zero. The delivery way
    /// is kept as text codes, such as "1" for pickup and "2" for delivery, and the insurance amount
    /// is also stored as a string.
    /// </summary>
    public class PrintReconsignmentModel
    {
        //补打签条编号
        public string ConsignmentNoteNumber { get; set; }
        //货物品名
        public string GoodsName { get; set; }
        //货物包装
        public string PackageName { get; set; }
        //运输件数
        public int? ReconsignmentQuantity { get; set; }
        //补单重量
        public decimal? ReconsignmentWeight { get; set; }
        //补单体积
        public decimal? ReconsignmentVolume { get; set; }
        //收货人姓名
        public string ConsigneeName { get; set; }
        //收货人手机或电话
        public string ContactMobile { get; set; }
        //收货人地址
        public string ContactAddress { get; set; }
        //货物配送方式（  1:提货,2:送货）
        public string GoodsDeliveryWay { get; set; }
        //提货费
        public decimal? PickUpPay { get; set; }
        //代收货款
        public decimal? CollectionGoodsPayment { get; set; }
        //总回单数
        public Int16? ReceiptQuantity { get; set; }
        //专线编号
        public string CarrierNumber { get; set; }
        //补单费用（税后）
        public decimal? ReconsignmentFee { get; set; }
        //保险费（税后）
        public string GoodsInsurance { get; set; }
        //派送部门
        public string ArrivalLocation { get; set; }

        //目的站
        public string DestinationStationName { get; set; }
    }
}
