using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
	/// <summary>
    /// 客户订单下行服务项信息
    /// </summary>
    public class ServicesOrderDTO
    {
        ///<summary>
        /// Id
        ///</summary>
        public long Id { get; set; }
        ///<summary>
        /// 单价
        ///</summary>
        public decimal? UnitPrice { get; set; }
        ///<summary>
        /// 单位
        ///</summary>
        public string Unit { get; set; }
        ///<summary>
        /// 服务项名称
        ///</summary>
        public string Logisticsservicesname { get; set; }
        ///<summary>
        /// 数量
        ///</summary>
        public long? Quantity { get; set; }
        ///<summary>
        /// 小计
        ///</summary>
        public decimal? SubTotal { get; set; }
        ///<summary>
        /// 服务码
        ///</summary>
        public long? Servicecode { get; set; }
        ///<summary>
        /// 货物件数
        ///</summary>
        public long? Goodsnumber { get; set; }
        ///<summary>
        /// 最低价
        ///</summary>
        public decimal? Lowestprice { get; set; }
        ///<summary>
        /// 订单Id
        ///</summary>
        public long? Ordersid { get; set; }
        ///<summary>
        /// 订单编号
        ///</summary>
        public string Orderid { get; set; }
        ///<summary>
        /// 省
        ///</summary>
        public string Province { get; set; }
        ///<summary>
        /// 市
        ///</summary>
        public string City { get; set; }
        ///<summary>
        /// 区
        ///</summary>
        public string Area { get; set; }
        ///<summary>
        /// 市代码
        ///</summary>
        public long? Citycode { get; set; }
        ///<summary>
        /// 区代码
        ///</summary>
        public long? Areacode { get; set; }
        ///<summary>
        /// 控制参数1
        ///</summary>
        public string Controlpar1 { get; set; }
        ///<summary>
        /// 控制参数2
        ///</summary>
        public string Controlpar2 { get; set; }
        ///<summary>
        /// 描述
        ///</summary>
        public string Description { get; set; }

	}
}
