using EvveRel.Domain.Seedwork;
using System;
using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 面单数据传输对象
    /// </summary>
    public class ConsignmentNotePickUpDTO
    {
        /// <summary>
        /// 面单Id
        /// </summary>
        public string ConsignmentNoteId { get; set; }

        /// <summary>
        /// 公司用户编号
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 面单号
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinessType { get; set; }

        /// <summary>
        /// 始发地
        /// </summary>
        public string StartLocation { get; set; }

        /// <summary>
        /// 目的地
        /// </summary>
        public string ArrivalLocation { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string TagNumber { get; set; }

        /// <summary>
        /// 托运日期时间
        /// </summary>
        public DateTime? ConsignmentDate { get; set; }

        /// <summary>
        /// 托运人姓名
        /// </summary>
        public string ConsignorName { get; set; }

        /// <summary>
        /// 托运人联系人姓名
        /// </summary>
        public string AttnName { get; set; }

        /// <summary>
        /// 托运人联系人手机
        /// </summary>
        public string AttnMobile { get; set; }

        /// <summary>
        /// 托运人联系人座机
        /// </summary>
        public string AttnPhone { get; set; }

        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string ConsigneeName { get; set; }

        /// <summary>
        /// 收货人联系人姓名
        /// </summary>
        public string ContactName { get; set; }

        /// <summary>
        /// 收货人联系人手机
        /// </summary>
        public string ContactMobile { get; set; }

        /// <summary>
        /// 收货人联系人电话
        /// </summary>
        public string ContactPhone { get; set; }

        /// <summary>
        /// 收货人联系人地址
        /// </summary>
        public string ContactAddress { get; set; }

        /// <summary>
        /// 送货方式
        /// </summary>
        public string GoodsDeliveryWay { get; set; }

        /// <summary>
        /// 提货码密码
        /// </summary>
        public string PickUpPassword { get; set; }

        /// <summary>
        /// 送货地址
        /// </summary>
        public string DeliveryAddress { get; set; }

        /// <summary>
        /// 接收方数量
        /// </summary>
        public short? ReceiptQuantity { get; set; }

        /// <summary>
        /// 保价金额总计
        /// </summary>
        public decimal? TotalValueInsuredTransport { get; set; }

        /// <summary>
        /// 运费合计
        /// </summary>
        public decimal? TotalFreightFee { get; set; }

        /// <summary>
        /// 支付总计
        /// </summary>
        public decimal? TotalPayment { get; set; }

        /// <summary>
        /// 提货费
        /// </summary>
        public decimal? PickUpPay { get; set; }

        /// <summary>
        /// 代收货款
        /// </summary>
        public decimal? CollectionGoodsPayment { get; set; }

        /// <summary>
        /// 中转费
        /// </summary>
        public decimal? IntermediaryFee { get; set; }

        /// <summary>
        /// 托运备注
        /// </summary>
        public string ConsignmentRemark { get; set; }

        /// <summary>
        /// 物流标签
        /// </summary>
        public string LogisticsLabel { get; set; }

        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime? InputTime { get; set; }

        /// <summary>
        /// 操作人编号
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 操作人名字
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 站点编号
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 站点名字
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 货物名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 包装名称
        /// </summary>
        public string PackageName { get; set; }

        /// <summary>
        /// 合计件数
        /// </summary>
        public int? TotalQuantity { get; set; }

        /// <summary>
        /// 合计重量
        /// </summary>
        public decimal? TotalWeight { get; set; }

        /// <summary>
        /// 合计体积
        /// </summary>
        public decimal? TotalVolume { get; set; }

        /// <summary>
        /// 申报价值总计
        /// </summary>
        public decimal? TotalDeclaredValue { get; set; }

        /// <summary>
        /// 面单状态
        /// </summary>
        public string ConsignmentState { get; set; }

        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? StorageTime { get; set; }

        /// <summary>
        /// 拆单次数
        /// </summary>
        public short? SplitCount { get; set; }

        /// <summary>
        /// 剩余件数
        /// </summary>
        public int? RemainderQuantity { get; set; }

        /// <summary>
        /// 剩余重量
        /// </summary>
        public decimal? RemainderWeight { get; set; }

        /// <summary>
        /// 剩余体积
        /// </summary>
        public decimal? RemainderVolume { get; set; }

        /// <summary>
        /// 是否异常
        /// </summary>
        public string IsAbnormal { get; set; }

        /// <summary>
        /// 派件员名字
        /// </summary>
        public string DeliveryPersonName { get; set; }

        /// <summary>
        /// 到达入库时间
        /// </summary>
        public DateTime? ArrivalStorageTime { get; set; }

        /// <summary>
        /// 是否回单
        /// </summary>
        public string IsReceipt { get; set; }

        /// <summary>
        /// 基本运费
        /// </summary>
        public decimal? BasicFreightFee { get; set; }

        /// <summary>
        /// 外发提货费
        /// </summary>
        public decimal? OutsetPickUpPay { get; set; }

        /// <summary>
        /// 外发代收货款
        /// </summary>
        public decimal? OutsetCollectionGoodsPayment { get; set; }

        /// <summary>
        /// 短信息记录编号
        /// </summary>
        public string SmsRecordNumber { get; set; }

        /// <summary>
        /// 面单拆单标志
        /// </summary>
        public int SplitFlag { get; set; }

        /// <summary>
        /// 拆单子面单编号
        /// </summary>
        public string SplitNumber { get; set; }

        /// <summary>
        /// 转单号编号
        /// </summary>
        public string ReconsignmentNoteId { get; set; }

        /// <summary>
        /// 转单号
        /// </summary>
        public string ReconsignmentNoteNumber { get; set; }

        /// <summary>
        /// 转单号状态
        /// </summary>
        public string ReconsignmentNoteState { get; set; }


        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>属性字符串</returns>
        public override string ToString()
        {
            // The type argument is fixed to ConsignmentNotePickUpDTO instead of the runtime type,
            // so a derived class that inherits this override is formatted through this class's
            // type argument unless it overrides ToString itself. Adding, renaming or removing
            // properties here changes the text this returns, so anything that reads or compares
            // that text must change with it.
            return this.GetString<ConsignmentNotePickUpDTO>();
        }

    }
}
