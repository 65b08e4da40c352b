using System;



namespace EvveRel.Application.MainBoundedContext.DTO
{
	/// <summary>
	/// Plain data carrier with no logic or validation, so every rule about which fields must be
	/// filled lives in the code that builds or reads it. All value-type fields except Id are
	/// nullable, so an unset number, flag or date stays null instead of turning into zero or
	/// DateTime.MinValue. Callers must check HasValue before doing arithmetic on the price fields.
	/// The codes listed in the field comments, such as order status 1, 2 and -1 or the 0/1 receipt
	/// and delivery modes, are held in plain short values, and nothing here rejects other numbers.
	/// With AutoMapper, members are matched by name by default, so renaming a property here can
	/// silently stop it from being filled unless a mapping names it.
	/// </summary>
	public class OnlineOrderDTO
	{
		/// <summary>
		/// Id is the only non-nullable numeric field, so a newly created DTO reads 0 here rather
		/// than null. Code that needs to tell a new order from a stored one has to treat that
		/// default on its own terms, because no null check is possible.
		/// </summary>
		public long  Id { get; set; }

		 
		/// <summary>
		/// 物流单号
		/// </summary>
		public string  OrderId { get; set; }

		 
		/// <summary>
		/// 订单状态  1 待受理 2 已接受 -1 已取消
		/// </summary>
		public short ? OrderStatus { get; set; }

		 
		/// <summary>
		/// 发货人省区域Id
		/// </summary>
		public long  ? ShipAreaCoding { get; set; }

		 
		/// <summary>
		/// 收货省区域Id
		/// </summary>
		public long  ? ReceiptAreaCoding { get; set; }

		 
		/// <summary>
		/// 收货人地址(路径)
		/// </summary>
		public string  ShipAddress { get; set; }

		 
		/// <summary>
		/// 电子面单收件人地址
		/// </summary>
		public string  ReceiptAddress { get; set; }

		 
		/// <summary>
		/// 发件人姓名
		/// </summary>
		public string  Consignor { get; set; }

		 
		/// <summary>
		/// 发件人电话
		/// </summary>
		public string  ConsignorPhone { get; set; }

		 
		/// <summary>
		/// 发件人手机
		/// </summary>
		public string  ConsignorMoblie { get; set; }

		 
		/// <summary>
		/// 发件人email
		/// </summary>
		public string  ConsignorEmail { get; set; }

		 
		/// <summary>
		/// 收件人姓名
		/// </summary>
		public string  Consignee { get; set; }

		 
		/// <summary>
		/// 收件人电话
		/// </summary>
		public string  ConsigneePhone { get; set; }

		 
		/// <summary>
		/// 收件人手机
		/// </summary>
		public string  ConsigneeMoblie { get; set; }

		 
		/// <summary>
		/// 收件人email
		/// </summary>
		public string  ConsigneeEmail { get; set; }

		 
		/// <summary>
		/// 收货方式 0 自送 1 上门提货
		/// </summary>
		public short ? ReceiptMode { get; set; }

		 
		/// <summary>
		/// 电子面单收件人地址
		/// </summary>
		public string  ReceiotAddress { get; set; }

		 
		/// <summary>
		/// 派送方式 0自取1送货上门
		/// </summary>
		public short ? ClosingMode { get; set; }

		 
		/// <summary>
		/// 收件人地址
		/// </summary>
		public string  ClosingAddress { get; set; }

		 
		/// <summary>
		/// 订单创建时间
		/// </summary>
		public DateTime ? OrderCreateDate { get; set; }

		 
		/// <summary>
		/// 订单完成时间
		/// </summary>
		public DateTime ? OrderEndDate { get; set; }

		 
		/// <summary>
		/// 订单受理状态
		/// </summary>
		public short ? OrderAccpetStaus { get; set; }

		 
		/// <summary>
		/// 所属公司（快运）
		/// </summary>
		public long  ? CompanyId { get; set; }

		 
		/// <summary>
		/// 收货网点
		/// </summary>
		public long  ? ReceiptBranchId { get; set; }

		 
		/// <summary>
		/// 派送网点
		/// </summary>
		public long  ? ClosingBranchId { get; set; }

		 
		/// <summary>
		/// 录单员Id
		/// </summary>
		public long  ? BuyersId { get; set; }

		 
		/// <summary>
		/// 托运单号
		/// </summary>
		public string  TansportNo { get; set; }

		 
		/// <summary>
		/// 保险单号
		/// </summary>
		public string  InsuranceNo { get; set; }

		 
		/// <summary>
		/// 回单编号
		/// </summary>
		public string  ReceiptNo { get; set; }

		 
		/// <summary>
		/// 专线自带编码
		/// </summary>
		public long  ? NewLinePriceId { get; set; }

		 
		/// <summary>
		/// 订单相关负责listId  
		/// </summary>
		public string  OrderManagers { get; set; }

		 
		/// <summary>
		/// 相关订单负责的人的OpenId列表
		/// </summary>
		public string  OrderContact { get; set; }

		 
		/// <summary>
		/// 出发城市
		/// </summary>
		public string  StartCity { get; set; }

		 
		/// <summary>
		/// 到达城市
		/// </summary>
		public string  EndCity { get; set; }

		 
		/// <summary>
		/// 重货计算单价
		/// </summary>
		public decimal ? Heavygoodsunitprice { get; set; }

		 
		/// <summary>
		/// 最低消费价格
		/// </summary>
		public decimal ? Minprice { get; set; }

		 
		/// <summary>
		/// 运营商
		/// </summary>
		public string  Operators { get; set; }

		 
		/// <summary>
		/// 出发地省
		/// </summary>
		public string  Opovince { get; set; }

		 
		/// <summary>
		/// 出发地市
		/// </summary>
		public string  Ocity { get; set; }

		 
		/// <summary>
		/// 出发地区
		/// </summary>
		public string  Oarea { get; set; }

		 
		/// <summary>
		/// 目的地省
		/// </summary>
		public string  Spovince { get; set; }

		 
		/// <summary>
		/// 目的地城市
		/// </summary>
		public string  Scity { get; set; }

		 
		/// <summary>
		/// 目的地区
		/// </summary>
		public string  Sarea { get; set; }

		 
		/// <summary>
		/// 接货网点
		/// </summary>
		public string  Receiptbranchname { get; set; }

		 
		/// <summary>
		/// 接货网点联系人
		/// </summary>
		public string  Receiptbranchpeo { get; set; }

		 
		/// <summary>
		/// 接货网点联系电话
		/// </summary>
		public string  Receiptbranchtel { get; set; }

		 
		/// <summary>
		/// 送货网点联系人
		/// </summary>
		public string  Droppeo { get; set; }

		 
		/// <summary>
		/// 送货网点联系电话
		/// </summary>
		public string  Droptel { get; set; }

		 
		/// <summary>
		/// 送货网点省份
		/// </summary>
		public string  Droppovince { get; set; }

		 
		/// <summary>
		/// 送货网点市
		/// </summary>
		public string  Dropcity { get; set; }

		 
		/// <summary>
		/// 送货网点区
		/// </summary>
		public string  Droparea { get; set; }

		 
		/// <summary>
		/// 送货网点编码
		/// </summary>
		public long  ? Dropcode { get; set; }

		 
		/// <summary>
		/// 送货网点地址
		/// </summary>
		public string  Dropaddress { get; set; }

		 
		/// <summary>
		/// 提成计算网点
		/// </summary>
		public string  Mentioningbranch { get; set; }

		 
		/// <summary>
		/// 提成计算网点联系人
		/// </summary>
		public string  Mentioningpeo { get; set; }

		 
		/// <summary>
		/// 提成计算网点联系电话
		/// </summary>
		public string  Mentioningtel { get; set; }

		 
		/// <summary>
		/// 结算协议
		/// </summary>
		public string  Settlementagreement { get; set; }

		 
		/// <summary>
		/// 结算类型
		/// </summary>
		public short ? Settlementtype { get; set; }

		 
		/// <summary>
		/// 出发地编码
		/// </summary>
		public long  ? Startcode { get; set; }

		 
		/// <summary>
		/// 目的地编码
		/// </summary>
		public long  ? Endcode { get; set; }

		 
		/// <summary>
		/// 轻货单价
		/// </summary>
		public decimal ? Lighitgoodsunitprice { get; set; }

		 
		/// <summary>
		/// 基础价格
		/// </summary>
		public decimal ? Baseprice { get; set; }

		 
		/// <summary>
		/// 订单总价格
		/// </summary>
		public decimal ? Totalorder { get; set; }

		 
		/// <summary>
		/// 注意事项
		/// </summary>
		public string  Precautions { get; set; }

		 
		/// <summary>
		/// 发票抬头
		/// </summary>
		public string  Invoicehead { get; set; }

		 
		/// <summary>
		/// 开票金额
		/// </summary>
		public decimal ? Invoiceprice { get; set; }

		 
		/// <summary>
		/// 开票手续费
		/// </summary>
		public decimal ? Invoicefee { get; set; }

		 
		/// <summary>
		/// 开票总金额
		/// </summary>
		public decimal ? Invoicetotalprice { get; set; }

		 
		/// <summary>
		/// 预计支付方式
		/// </summary>
		public short ? Paytype { get; set; }

		 
		/// <summary>
		/// 受理网点编码
		/// </summary>
		public long  ? Orderaccpetbranchid { get; set; }

		 
		/// <summary>
		/// 送达日期
		/// </summary>
		public DateTime ? Dropdate { get; set; }

		 
		/// <summary>
		/// 发货人姓名
		/// </summary>
		public string  Sendpeo { get; set; }

		 
		/// <summary>
		/// 发货人电话
		/// </summary>
		public string  Sendtel { get; set; }

		 
		/// <summary>
		/// 发货人省份
		/// </summary>
		public string  Sendpovince { get; set; }

		 
		/// <summary>
		/// 发货人市
		/// </summary>
		public string  Sendcity { get; set; }

		 
		/// <summary>
		/// 发货人区
		/// </summary>
		public string  Sendarea { get; set; }

		 
		/// <summary>
		/// 提送时间
		/// </summary>
		public DateTime ? Senddate { get; set; }

		 
		/// <summary>
		/// 发货人编码
		/// </summary>
		public long  ? Sendcode { get; set; }

		 
		/// <summary>
		/// 提送地址
		/// </summary>
		public string  Sendaddress { get; set; }

		 
		/// <summary>
		/// 运输类型
		/// </summary>
		public string  Transporttype { get; set; }

		 
		/// <summary>
		/// 物资类型
		/// </summary>
		public string  Unit { get; set; }

		 
		/// <summary>
		/// 运输方式
		/// </summary>
		public string  Transportway { get; set; }

		 
		/// <summary>
		/// 运输类型限定
		/// </summary>
		public short ? Transportlimit { get; set; }

		 
		/// <summary>
		/// 对比时间参数
		/// </summary>
		public int ? Timedelta1 { get; set; }

		 
		/// <summary>
		/// 对比时间参数
		/// </summary>
		public int ? Timedelta2 { get; set; }

		 
		/// <summary>
		/// 详细说明
		/// </summary>
		public string  Linedescr { get; set; }

		 
		/// <summary>
		/// 运输详细说明
		/// </summary>
		public string  Deliverydescr { get; set; }

		 
		/// <summary>
		/// 是否需要放空
		/// </summary>
		public short ? Isabandon { get; set; }

		 
		/// <summary>
		/// 收货方联系人
		/// </summary>
		public string  Consigneecontact { get; set; }

		 
		/// <summary>
		/// 是否需要保险
		/// </summary>
		public short ? Hasbx { get; set; }

		 
		/// <summary>
		/// 订单详情（异常送货详情）
		/// </summary>
		public string  Orderdesc { get; set; }

		 
		/// <summary>
		/// 物品图片地址
		/// </summary>
		public string  Goodsimagepath { get; set; }

		 
		/// <summary>
		/// 买家姓名
		/// </summary>
		public string  Buyername { get; set; }

		 
		/// <summary>
		/// 买家固定电话
		/// </summary>
		public string  Buyertelphone { get; set; }

		 
		/// <summary>
		/// 买家手机
		/// </summary>
		public string  Buyermobile { get; set; }

		 
		/// <summary>
		/// 所属客户
		/// </summary>
		public string  Buyercompanyname { get; set; }

		 
		/// <summary>
		/// 所属客户ID
		/// </summary>
		public long  ? Companyuserid { get; set; }

		 
		/// <summary>
		/// 结清日期
		/// </summary>
		public DateTime ? Closingdate { get; set; }

		 
		/// <summary>
		/// 其它费用
		/// </summary>
		public decimal ? Otherprice { get; set; }

		/// <summary>
		/// 订单状态（OrderStatus 的取值）
		/// </summary>
		public enum StatusEnum
		{
			未处理 = 1,//待受理
			交易关闭 = -1,//已取消
		}

		
	}
}
