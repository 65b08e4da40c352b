using System;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 订单跟踪数据传输对象
    /// </summary>
    public class ConsignmentNoteTrackingDTO
    {
        /// <summary>
        /// 输入时间
        /// </summary>
        public DateTime? InputTime { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }

        /// <summary>
        /// 货物名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public int? TotalQuantity { get; set; }

        /// <summary>
        /// 到货地
        /// </summary>
        public string ArrivalLocation { get; set; }

        /// <summary>
        /// 发货人姓名
        /// </summary>
        public string ConsignorName { get; set; }

        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string ConsigneeName { get; set; }

        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 工作时间
        /// </summary>
        public DateTime? WorkTime { get; set; }

        /// <summary>
        /// 货物状态
        /// </summary>
        public string GoodsState { get; set; }
    }
}
