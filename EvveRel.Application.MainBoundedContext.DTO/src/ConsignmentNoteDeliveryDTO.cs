using System;

namespace EvveRel.Application.MainBoundedContext.DTO
{    /// <summary>
     /// 客户端派件及寄件操作记录类实体
     /// </summary>
    public class ConsignmentNoteDeliveryDTO
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string ConsignmentNoteId { get; set; }
        /// <summary>
        /// 操作职员ID
        /// </summary>
        public Int32 CompanyUserId { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }
        /// <summary>
        /// 到付提货款
        /// </summary>
        public decimal? ArrivalPickUpPay { get; set; }
        /// <summary>
        /// 到付代收货款
        /// </summary>
        public decimal? ArrivalCollectionGoodsPayment { get; set; }
        /// <summary>
        /// 仓储费
        /// </summary>
        public decimal? StorageFee { get; set; }
        /// <summary>
        /// 已付仓储费
        /// </summary>
        public decimal? PayStorageFee { get; set; }
        /// <summary>
        /// 派送费
        /// </summary>
        public decimal? DeliveryCharge { get; set; }
        /// <summary>
        /// 已付派送费
        /// </summary>
        public decimal? PayDeliveryCharge { get; set; }
        /// <summary>
        /// 派送人姓名
        /// </summary>
        public string DeliveryPersonName { get; set; }
        /// <summary>
        /// 派送人手机号
        /// </summary>
        public string DeliveryPersonPhone { get; set; }
        /// <summary>
        /// 派送备注
        /// </summary>
        public string DeliveryRemark { get; set; }
        /// <summary>
        /// 派送时间
        /// </summary>        
        public DateTime? DeliveryTime { get; set; }
        /// <summary>
        /// 派送工号
        /// </summary>
        public string DeliveryStaffId { get; set; }
        /// <summary>
        /// 派送快递员姓名
        /// </summary>
        public string DeliveryStaffName { get; set; }
        /// <summary>
        /// 派送站点ID
        /// </summary>
        public string DeliveryStationId { get; set; }
        /// <summary>
        /// 派送快递站点
        /// </summary>
        public string DeliveryStationName { get; set; }
        /// <summary>
        /// 派送平台
        /// </summary>
        public string DeliveryPlatform { get; set; }
        /// <summary>
        /// 签收时间
        /// </summary>
        public DateTime? ReceiptTime { get; set; }
        /// <summary>
        /// 签收员工号(签字)
        /// </summary>
        public string ReceiptStaffId { get; set; }
        /// <summary>
        /// 签收员姓名
        /// </summary>
        public string ReceiptStaffName { get; set; }
        /// <summary>
        /// 到付运费
        /// </summary>
        public decimal? DeliveryPayReconsignmentFee { get; set; }
        /// <summary>
        /// 快递服务费
        /// </summary>
        public decimal? ServiceCharge { get; set; }
        /// <summary>
        /// 已付快递服务费
        /// </summary>
        public decimal? PayServiceCharge { get; set; }
        /// <summary>
        /// 派送人身份证号码
        /// </summary>
        public string DeliveryPersonIDNumber { get; set; }
        /// <summary>
        /// 派送日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 单票件数
        /// </summary>
        public short? SingleReceiptCount { get; set; }
        /// <summary>
        /// 收件地址
        /// </summary>
        public string DeliveryAddress { get; set; }

    }
}
