using System;
using EvveRel.Domain.Seedwork;


namespace EvveRel.Application.MainBoundedContext.DTO
{ 
	/// <summary>
	/// Settlement of one consignment at one station; the fee, payment and time fields are nullable,
	/// so null marks a value that was not recorded rather than zero.
	/// </summary>
	public  class StationConcludeConsignmentDTO
	{
		public string  StationConcludeConsignmentId{get;set;}
		public  int  CompanyUserId{get;set;}// '货主编号'
		public  string  ConsignmentNoteNumber{get;set;}// '委托单号'
		public  string  ConsignorName{get;set;}// '发货人-姓名'
		public  string  ConsigneeName{get;set;}// '收货人-姓名'
		public  string  GoodsName{get;set;}// '货品名称'
		public  string  PackageName{get;set;}// '包装名称'
		public  Nullable<int>  TotalQuantity{get;set;}// '货物总数量'
		public  Nullable<decimal>  TotalWeight{get;set;}// '总重量'
		public  Nullable<decimal>  TotalVolume{get;set;}// '总体积'
		public  Nullable<DateTime>  ConsignmentInputTime{get;set;}// '委托录入时间'
		public  Nullable<DateTime>  ConsignmentSubmitTime{get;set;}// '委托提交时间'
		public  string  InputStationId{get;set;}// '录入网点-编号'
		public  string  InputStationName{get;set;}// '录入网点-名称'
		public  Nullable<DateTime>  TerminateTime{get;set;}// '网点终止时间'
		public  Nullable<DateTime>  ArrivalStorageTime{get;set;}// '到库时间'
		public  Nullable<DateTime>  DeliveryDepartureTime{get;set;}// '提货发车时间'
		public  Nullable<DateTime>  DeliveryTime{get;set;}// '配送完成时间：提货时间、取件时间、接货时间'
		public  string  DeliveryStationId{get;set;}// '配送网点-编号'
		public  string  DeliveryStationName{get;set;}// '配送网点-名称'
		public  Nullable<decimal>  TotalConsignmentPayment{get;set;}// '委托费总额'
		public  Nullable<decimal>  ConsignmentSpotPay{get;set;}// '托运费'
		public  Nullable<decimal>  ConsignmentPickUpPay{get;set;}// '提货费'
		public  Nullable<decimal>  ConsignmentSupplement{get;set;}// '委托补充费'
		public  Nullable<decimal>  IntermediaryFee{get;set;}// '中间环节费用'
		public  Nullable<decimal>  IntermediaryFeePaid{get;set;}// '已支付中间环节费'
		public  Nullable<decimal>  CollectionGoodsPayment{get;set;}// '代收货款'
		public  Nullable<decimal>  CollectionGoodsPaymentReceived{get;set;}// '代收货款已收'
		public  Nullable<decimal>  CollectionGoodsPaymentReturn{get;set;}// '代收货款已返'
		public  Nullable<decimal>  StorageFee{get;set;}// '库存费'
		public  Nullable<decimal>  StorageFeeReceived{get;set;}// '仓储费已收'
		public  Nullable<decimal>  DeliveryCharge{get;set;}// '配送费'
		public  Nullable<decimal>  DeliveryChargeReceived{get;set;}// '配送费已收'
		public  string  ConcludeRemark{get;set;}// '结算备注'
		public  Nullable<DateTime>  ConcludeTime{get;set;}// '结算时间'
		public  Nullable<DateTime>  ConcludeStatisticalTime{get;set;}// '传票制单统计时间'
		public  string  StaffId{get;set;}// '员工-编号'
		public  string  StaffName{get;set;}// '员工-姓名'
		public  string  StationId{get;set;}// '结算网点-编号'
		public  string  StationName{get;set;}// '结算网点-名称'
		/// <summary>
		/// Holds a code as a string; per the comment, 270 marks the shipping station and 665 the
		/// delivery station, and other values are not interpreted here.
		/// </summary>
		public  string  NoteStationType{get;set;}// '网点类别：270：发货网点，665：配送网点'
		public  string  StationConcludeType{get;set;}// '用户类别定义（185）'
		public  Nullable<decimal>  AdvanceCollectionGoodsPayment{get;set;}// '代收货款(垫付)'
		public  Nullable<decimal>  ServiceCharge{get;set;}// '服务费'
		public  Nullable<decimal>  ServiceChargePaid{get;set;}// '已付服务费'
		public  Nullable<decimal>  TotalFreightInsurance{get;set;}// '保险费总额'
		public  Nullable<decimal>  TotalValueInsuredTransport{get;set;}// '运输保价费'
		/// <summary>
		/// Carries the same comment text as TotalConsignmentPayment, yet it is a separate property
		/// that is set and read on its own.
		/// </summary>
		public  Nullable<decimal>  TotalFreightFee{get;set;}// '委托费总额'
		public  Nullable<decimal>  CompensationFee{get;set;}// '赔偿费用'
		/// <summary>
		/// The fields ending in Original sit beside their adjusted counterparts, such as
		/// ConsignmentSpotPay, so the two can differ and both travel with the record.
		/// </summary>
		public  Nullable<decimal>  ConsignmentSpotPayOriginal{get;set;}// '托运费（原始）'
		public  Nullable<decimal>  ConsignmentPickUpPayOriginal{get;set;}// '提货费（原始）'
		public  Nullable<decimal>  IntermediaryFeePaidOriginal{get;set;}// '中转费（原始）'
		public  Nullable<decimal>  CollectionGoodsReceiveOriginal{get;set;}// '代收货款已收（原始）'
		public  Nullable<decimal>  ServiceChargePaidOriginal{get;set;}// '服务费（原始）'
		public  string  DeliveryPersonName{get;set;}// '配送员Name'
		/// <summary>
		/// Distinct from ConsignmentPickUpPay although the comments read alike; each keeps its own
		/// value.
		/// </summary>
		public  Nullable<decimal>  PickUpPay{get;set;}// '提货费'

		/// <summary>
		/// Formats the record through the GetString extension from EvveRel.Domain.Seedwork, so
		/// properties added to this class are picked up without changing this method.
		/// </summary>
		public override string ToString()
		{
			return this.GetString<StationConcludeConsignmentDTO>();
		}

	}
}
