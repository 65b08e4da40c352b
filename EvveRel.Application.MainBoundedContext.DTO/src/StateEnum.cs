/*
 * Defines the numeric codes the DTO layer uses for states, types and categories of consignments,
 * loading notes, finance, insurance, messaging and statistics, each as an int-backed enum nested
 * in StateEnum. The enums carry no behaviour, so a cast or an int comparison sees only the number,
 * never the name. Many enums give extra names (Chinese, upper-case or alternate spellings) to a
 * value that already exists, and those names are equal in every comparison and cast. No enum
 * declares a member with value 0, so a field left at its default matches no named member. Several
 * enums use the same member names at different numbers, so converting between them by number keeps
 * the meaning only where the numbers line up.
 */
namespace EvveRel.Application.MainBoundedContext.DTO {
	/// <summary>
	/// Holds only nested enum types and no fields or methods of its own, so each enum is named
	/// through it, e.g. StateEnum.ConsignmentState.HasSubmitted.
	/// </summary>
	public class StateEnum {
		/// <summary>
		/// Replace is 1 and Append is 2; the default 0 of an unset field is neither mode.
		/// </summary>
		public enum AdjustmentType {
			Replace	 = 1,
			Append = 2,
		}
		/// <summary>
		/// Numbers partnership states 1 to 3. DriverMobileState uses some of the same names at
		/// other numbers: HasWorked is 2 here and 3 there, and HasReleased is 3 here and 4 there. A
		/// state must therefore be mapped by name between the two enums, not cast by number.
		/// </summary>
		public enum AppPartnerState {
			ApplyPartner	 = 1,//申请合作
			HasWorked = 2,//已合作
			HasReleased = 3,//已解除合作
		}
		/// <summary>
		/// Values 1 to 7 are the task states. The Chinese members that follow declare no new
		/// values.
		/// </summary>
		public enum AppTaskState {
			NotScheduled	 = 1,//未排班
			HasScheduled = 2,//已排班
			HasPiackUp = 3,//已接货
			HasReturn = 4,//已回站
			HasDirect = 5,//已直送完毕
			HasCommissioned = 6,//已委托
			HasReceived = 7,//已回单
			/// <summary>
			/// These Chinese names are aliases. 跟单指派 equals HasScheduled (2), 调度指派 equals
			/// HasReceived (7), 揽件 equals HasPiackUp (3), 退货 equals HasReturn (4), 直送 equals
			/// HasDirect (5) and 受托方收件 equals HasCommissioned (6). A test against either name of a
			/// pair gives the same result.
			/// </summary>
			跟单指派 = HasScheduled,
			调度指派 = HasReceived,
			揽件 = HasPiackUp,
			退货 = HasReturn,
			直送 = HasDirect,
			受托方收件 = HasCommissioned,
		}
		/// <summary>
		/// Compare with PlanDeliveryType. Direct (2) and Commissioned (3) share their numbers
		/// there. ReturnStation is 4 here and 1 there, and ReturnOtherStation is 5 here and 4
		/// there. A numeric cast between the two enums therefore changes the meaning of the return
		/// cases: ReturnOtherStation (5) cast to PlanDeliveryType has no name at all.
		/// </summary>
		public enum AppTaskType {
			PickUp	 = 1,//接货
			Direct = 2,//直送
			Commissioned = 3,//委托
			ReturnStation = 4,//回本部派送站
			ReturnOtherStation = 5,//回其他派送站
		}
		public enum ApplyMode {
			App	 = 1,//手机APP
			EvveRel = 2,//E速配管理系统
		}
		public enum BlankConsignmentState {
			Unused	 = 1,//未使用
			Used = 2,//已使用
			Invalid = 3,//已作废
		}
		/// <summary>
		/// Codes run from 1 to 22 without gaps. 运输业务 is a second name for Transport (1), not a 23rd
		/// value.
		/// </summary>
		public enum BusinessType {
			Transport	 = 1,//运输
			Commissioned = 2,//委托
			Direct = 3,//直送
			Lump = 4,
			CashOnDelivery = 5,
			DestinationPay = 6,
			Send = 7,
			MonthlySettlement = 8,
			发货 = 9,
			物流 = 10,
			Baggage = 11,
			Seal = 12,
			IncompleteCharge = 13,
			SplitOrder = 14,
			零担 = 15,
			物流协议 = 16,
			Express = 17,
			Air = 18,
			DropAndPull = 19,
			Todoor = 20,
			Irregular = 21,
			专线 = 22,
			运输业务 = Transport,
		}
		public enum CallsState {
			NotCalled	= 1,//未呼叫
			HasCalled = 2,//已呼叫
		}
		public enum CarrierType {
			Outsourcing	= 1,//外协承运商
			Reconsignment = 2,//配转承运商
			Delivery = 3,
			Atrran = 4,
		}
		public enum CashAuditType {
			CashCheck	 = 1,//盘点
			CashMakeup = 2,//补录
		}
		/// <summary>
		/// The values form two blocks, 1000 to 1006 and 2001 to 2010. Going by their comments, the
		/// first block holds the balance and collected amounts and the second holds fees paid out
		/// and funds handed over. Integer division by 1000 gives the block: FundsTurnedOver 2010 /
		/// 1000 = 2, and PreviousBalance 1000 / 1000 = 1.
		/// </summary>
		public enum CashDetailType {
			PreviousBalance = 1000,//昨日结余
			ConsignmentSpotSupplement = 1001,//现场补款
			PickUpPay = 1002,//接货提成
			ServiceCharge = 1003,// 服务费
			CollectionGoodsPayment = 1004,//代收货款
			OtherRevenue = 1005,//其他代收款
            CustomRevenue = 1006, // 自定义
			TransportVehicleFee = 2001,//运输派费
			PickUpSettlementFee = 2002,//接货结算费
			ReconsignmentFreightFee = 2003,//配转运费
			OutsourcingFreightFee = 2004,//外协运费
			HandlingFee = 2005,// 装卸车费
			ReturnGoodsPayment = 2006,//回款
			IntermediaryFee = 2007,//中转费
			OtherExpenditure = 2008,//其他代付款
            CustomExpenditure = 2009, // 自定义
			FundsTurnedOver = 2010,// 资金上交
		}
		public enum ChangeDataType {
			ConsigneeInformation	= 1,//收货人信息
			TransportInformation = 2,//运输信息
			GoodsDetails = 3,//货物明细
			ConsignmentCosts = 4,//运单费用
			PaymentMethods = 5,//付款方式
			LogisticsServices = 6,//物流服务
			DeliveryInformation = 7,//送货信息
		}
		public enum ChangeReasonType {
			WorkChange	 = 1,//工作变更
			ConsignorRequirementChange = 2,//委托方要求变更
		}
		public enum ChangeStationType {
			DeliveryPlatform	 = 1,//准点发车/按原始金额结算/配转到货
			ArrivalPlatform = 2,//提前发车/改配本部派送站/接货
			ReceivingPlatform = 3,//改配其他派送站/直接签收/外协到发
		}
		/// <summary>
		/// Codes run from 1 to 89 in declaration order with no aliases. PickUp (7) and Pickup (17)
		/// are distinct members whose names differ only in letter case, so only a case-sensitive
		/// name lookup tells them apart.
		/// </summary>
		public enum CheckType {
			ConsignmentNote	 = 1,//开单盘点
			ConsignmentDeliveryNote = 2,//发货盘点
			LoadingNote = 3,//干线盘点
			OutsourcingNote = 4,//外协还
			ReconsignmentNote = 5,//配转盘点
			PickUpSettlementNote = 6,//接货结算盘点
			PickUp = 7,
			Outsourcing = 8,
			Take = 9,
			Read = 10,
			Modify = 11,
			Outcome = 12,
			Transfer = 13,
			ToStationCash = 14,
			StationInventory = 15,
			BranchInventory = 16,
			Pickup = 17,
			ReconsignmentConfirm = 18,
			Receipt = 19,
			Sign = 20,
			BulkPaymentIn = 21,
			AcceptCheck = 22,
			Out = 23,
			Cash = 24,
			CreditCounter = 25,
			Cheque = 26,
			OYSterCard = 27,
			POS = 28,
			SkiptracingCheck = 29,
			CarCheck = 30,
			StationInventoryContainer = 31,
			StationInventoryBag = 32,
			TransitStationInventory = 33,
			ThirdPartyInventory = 34,
			ChargeFee = 35,
			AllowanceFee = 36,
			Collection = 37,
			FeeDetailCheck = 38,
			OutsideCheck = 39,
			LTLCheck = 40,
			Recharge = 41,
			AdjustBusi = 42,
			OtherCharge = 43,
			OtherChargeAdjust = 44,
			CheckMeter = 45,
			NoteStation = 46,
			OriginalMeasuredData = 47,
			DefectRemove = 48,
			UploadRecheckData = 49,
			CheckSumData = 50,
			Checkable = 51,
			OriginalData = 52,
			派件 = 53,
			中转出 = 54,
			提货 = 55,
			装车 = 56,
			委托运输 = 57,
			发货 = 58,
			Delivery = 59,
			Loading = 60,
			PickUpSettlement = 61,
			Reconsignment = 62,
			DeliverCheck = 63,
			VehicleCheck = 64,
			DaiCheck = 65,
			ShangCheck = 66,
			运单号 = 67,
			CFKC = 68,
			ZHYD = 69,
			CYJS = 70,
			ZYJS = 71,
			TLJS = 72,
			DISPATCH = 73,
			同行评审 = 74,
			性能验收 = 75,
			抽样试验 = 76,
			厂外第三方检测 = 77,
			例行试验 = 78,
			调试监造 = 79,
			CauseError = 80,
			Total = 81,
			Return = 82,
			Forward = 83,
			回扣返款 = 84,
			承运清单 = 85,
			返单 = 86,
			中转清单 = 87,
			下货场提付 = 88,
			提货提付 = 89,
		}
		/// <summary>
		/// Here DeliveryPlatform is 2 and ArrivalPlatform is 3. LoadingPlatform and
		/// ReconsignmentPlatform use 1 and 2 for the same two names, so a platform value cannot be
		/// cast across these enums: ClientLocate 2 would read as ArrivalPlatform there.
		/// </summary>
		public enum ClientLocate {
			ReceivingPlatform	 = 1,//接货平台
			DeliveryPlatform = 2,//发货平台
			ArrivalPlatform = 3,//到货平台
			RegistrationCenter = 4,//接单中心
			FinancialCenter = 5,//财务中心
			OperationCenter = 6,//运营中心
            FinancialManagement = 7, // 财务管理
			Distribute = 8,
			/// <summary>
			/// Target equals ArrivalPlatform (3) and Source equals DeliveryPlatform (2). Neither
			/// adds a value, so the distinct codes stay 1 to 8.
			/// </summary>
			Target = ArrivalPlatform,
			Source = DeliveryPlatform,
		}
		/// <summary>
		/// The first three values open separate hundreds, 101, 201 and 301. Every later member
		/// continues upward from 302 to 316, so all members after CombineDistribution fall in the
		/// 300s alongside it.
		/// </summary>
		public enum CombineState {
			CombineReceive = 101,//综合峰收：开单/发货/干线/到货/派送/回单保存后自动生成账单
			CombineTransport = 201,//综合专运：勾选该项可以选择财务中心现场下单保存后生成账单
			CombineDistribution = 301,//综合派送：接单
			PlanHasCreateConsignmentNote = 302,
			集货 = 303,
			合入Ep_Consignment_170009 = 304,
			WaitingCombine = 305,
			整单分解单 = 306,
			转包运输单 = 307,
			多式联运单 = 308,
			NOT_COMBINE = 309,
			Combined = 310,
			Danger = 311,
			Combine = 312,
			分货 = 313,
			被集货 = 314,
			WaybillArrive = 315,//运单到货
			OnlyTransferWaybillArrive = 316,//只有中转运单到货
		}
		public enum ConcludeFlag {
			CanConcluded = 1,
			ChangeData = 2,
			NotArrive = 3,
			TerminatedData = 4
		}
		/// <summary>
		/// Values 1 to 5 name the same note kinds, in the same order and at the same numbers, as
		/// MakeupType 1 to 5. Values 6 to 8 add handling-fee data, on its own and combined with
		/// loading or outsourcing notes.
		/// </summary>
		public enum ConcludeType {
			ConsignmentNote	= 1,//开单数据
			LoadingNote = 2,//干线数据
			OutsourcingNote = 3,//外协数据
			ReconsignmentNote = 4,//配转数据
			PickUpSettlementNote = 5,//接货结算数据
			Handling = 6,//装卸车费
			LoadingNoteAndHandling = 7,//干线费用数据
			OutsourcingNoteAndHandling = 8,//外协费用数据
			SaveChargeType = 9,
		}
		/// <summary>
		/// Values run from 1 to 88 with no gaps. The section comments place 1 to 4 with billing, 5
		/// to 7 with dispatch, 8 with waiting to load and 9 to 15 with loaded or delivered states;
		/// 16 onward follows the pick-up comment. The aliases below reuse these numbers rather than
		/// adding new ones.
		/// </summary>
		public enum ConsignmentState {
			//开单
			NotSubmit	 = 1,//未提交：未通过审核运单
			Invalid = 2,//已作废
			BeReturned = 3,//待返货
			HasReturned = 4,//已返货
			//调度
			HasSubmitted = 5,//已提交：通过审核运单
			BeTerminated = 6,//待终止
			HasTerminated = 7,//已终止
			//待配载
			HasReceived = 8,//待配载：仓库中的货
			//已配载，包括整车整单发货、已出发、部分发货、已送达、拒收、签收
			HasLoading = 9,//装车中：已配载不代表装车中，派送站收单也要生成配载记录,装车后会更新为装车中
			HasDeparture = 10,//已发车：有待配载的分单上车
			PartialShipments = 11,//部分发货：还有分单在仓库中
			HaveDelivered = 12,//已送达
			DeliveryNoReceipt = 13,//拒收：终态等同于“已送达”
			DeliveryNotSignedReceipt = 14,//未签收回单：“已送达”的中间状态
			DeliverySignedReceipt = 15,//已签收
			// 送货界面按这些名字判断运单已办完（只读显示）
			已签收 = DeliverySignedReceipt,
			已退回发件人 = HasReturned,
			/// <summary>
			/// ReturningGoods is declared further down, and C# resolves this forward reference.
			/// This alias therefore equals 20, not a number near its neighbours 15 and 4.
			/// </summary>
			已退回中转点 = ReturningGoods,
            //接货
            PickUp = 16,//接货
            PickUpHasDeleted = 17,//删除
			PartSelfStore = 18,
			LoadConfirmed = 19,
			ReturningGoods = 20,
			GoDeparture = 21,
			Loaded = 22,
			Send = 23,
			HasChecked = 24,
			CheckComplete = 25,
			StorageCheck = 26,
			PayFreightBill = 27,
			PayFreight = 28,
			MustBeReceived = 29,
			NoNotify = 30,
			WaitNotify = 31,
			Posted = 32,
			PartPosted = 33,
			NoAccount = 34,
			IsAccount = 35,
			IsVirify = 36,
			PartSigned = 37,
			SecondAllocation = 38,
			SecondAllocated = 39,
			Packaged = 40,
			Receipt = 41,
			Extraction = 42,
			PendingLoading = 43,
			PendingDistribution = 44,
			Delivering = 45,
			ArrivedAtTheTerminal = 46,
			OpenSingle = 47,
			Accept = 48,
			WDHCTZD = 49,
			DJD = 50,
			YFQRTZ = 51,
			YCLQR = 52,
			GZQCA = 53,
			GZQDQR = 54,
			ZZCQR = 55,
			YHG = 56,
			YDC = 57,
			YRK = 58,
			YZDKH = 59,
			YYJ = 60,
			DSCTZD = 61,
			COMPLETE = 62,
			PaidFee = 63,
			ReceivedFee = 64,
			ReceivedModify = 65,
			ReceivedFeeing = 66,
			InTransportModify = 67,
			InTransport = 68,
			OwnTrans = 69,
			ReceivedWaybill = 70,
			UnpaiedFee = 71,
			UnpaiedWaybill = 72,
			InTransportInterrupted = 73,
			UnpaiedInterrupt = 74,
			PlanConsignment = 75,
			NoShipping = 76,
			BeenNotShippined = 77,
			PartNotShipping = 78,
			WaitLoad = 79,
			LoadFinished = 80,
			StorageCheckBill = 81,
			Received = 82,
			Settled = 83,
			PartOwnStore = 84,
			Rejected = 85,
			ConsignmentNoteAbnormal = 86,
			Arrived = 87,
			TicketOut = 88,
			/// <summary>
			/// Signed, 已签收 and DeliverySignedReceipt all share 15. A check on the value matches all
			/// three names, while a check on the ToString text depends on which of the names .NET
			/// returns, and .NET does not promise which one that is.
			/// </summary>
			Signed = DeliverySignedReceipt,
        }
		public enum ConsignmentTerminationState {
			FINISH = 1,//已完成
		}
		public enum ConsignmentType {
			PickUpAppointment	= 1,//接货预约运单
			Consignment = 2,//运输运单
			PickUpDistribution = 3,//接货派送运单
			Land = 4,
			Plains = 5,
			Land_Transfer = 6,
		}
		public enum CooperationType {
			Outsourcing	 = 1,//外协
			Reconsignment = 2,//配转
			CombineTransport = 3,//综合派费
			CombineDistribution = 4,//综合接货提成
			InvalidCoo = 5,
			ArriveTransport = 6,
			Transport = 7,
		}
		public enum CreateType {
			Consignment	 = 1,//运输/委托开单
			Appointment = 2,//接货预约
			Blank = 3,//空白运单
			CreateByYL = 4,
			CreateByYS = 5,
			WaybillFromOrder = 6,
			Subcontracting = 7,
			SelfCreated = 8,
		}
		/// <summary>
		/// Delivered is an alias of HaveDelivered (3). Signed is a separate value, HasDelivery (4),
		/// so "delivered" and "signed" never compare equal.
		/// </summary>
		public enum CurrentState {
			InTransit	= 1,//在途
			PartDelivered = 2,//部分发货
			HaveDelivered = 3,//已送达
			HasDelivery = 4,//已签收
			HasTerminated = 5,//已终止
			HaveAudid = 6,
			NoSend = 7,
			HaveInDelivery = 8,
			HaveVerify = 9,
			Delivered = HaveDelivered,
		}
		/// <summary>
		/// Only six distinct values exist. SENDER, WaybillSendCustomer and Consignor all equal
		/// ConsignorCustomer (1). DELIVER, CONSIGNEE and Consignee all equal ConsigneeCustomer (2).
		/// CONSIGNEE and Consignee differ only in case but share a value, so a case-insensitive
		/// parse lands on 2 either way.
		/// </summary>
		public enum CustomerType {
			ConsignorCustomer	= 1,//委托方客户
			ConsigneeCustomer = 2,//收货方客户
			ProxyCustomer = 3,
			Customer = 4,
			收货账号 = 5,
			原账号 = 6,
			SENDER = ConsignorCustomer,
			DELIVER = ConsigneeCustomer,
			CONSIGNEE = ConsigneeCustomer,
			WaybillSendCustomer = ConsignorCustomer,
			Consignor = ConsignorCustomer,
			Consignee = ConsigneeCustomer,
		}
		public enum DataInitializationType
		{
			ClearOperatingData = 1,//清除业务数据
			ClearOperatingAndRegisteredData = 2,//清除业务及登记数据
		}
		/// <summary>
		/// Going by the comments, odd values are delivery-platform modes (direct 1, commissioned 3)
		/// and even values are arrival-platform modes (pick-up 2, delivery 4). So value % 2 == 1
		/// picks the delivery platform.
		/// </summary>
		public enum DeliveryPlatform {
			DeliveryPlatformDirect	= 1,//发货平台-直送
			ArrivalPlatformPickUp = 2,//到货平台-接货
			DeliveryPlatformCommissioned = 3,//发货平台-委托
			ArrivalPlatformDelivery = 4,//到货平台-派送
			// 送货界面按这两个名字记送货方式：前台交货即到货接货，APP 即到货派送
			FRONTDESK = ArrivalPlatformPickUp,
			APP = ArrivalPlatformDelivery,
		}
		public enum DetailedType {
			BillDetails = 1,//账单明细
		}
		public enum DistributionSelectType {
			PickUpAppointment	 = 1,//接货预约：生成配载
			PickUpSettlement = 2,//接货结算：生成接货结算单
			PickUpAppointmentDelete = 3,//接货预约删除按钮
			PickUpScheduling = 4,//接货：生成配载
			PickUpReconsignment = 5,//接货：生成配转单
			WaitArrive = 6,
			GetGoods = 7,
		}
		public enum DistributionState {
			Unallocated	 = 1,//未分配
			HasAssigned = 2,//已分配
			Retention = 3,//留存
		}
		/// <summary>
		/// Uses partnership names at numbers that differ from AppPartnerState. Applying is
		/// HasApplied (6) here but ApplyPartner (1) there, and HasWorked is 3 here but 2 there.
		/// </summary>
		public enum DriverMobileState {
			NotEnabled	 = 1,//未开启
			WaitConsent = 2,//待同意
			HasWorked = 3,//已合作
			HasReleased = 4,//已解除合作
			HasIgnored = 5,//已忽略
			HasApplied = 6,//申请合作
			已认证 = 7,
			Lock = 8,
			OnLine = 9,
		}
		/// <summary>
		/// Only Yes (1) is named. Any other stored number, including the default 0, has no name, so
		/// ToString returns its digits.
		/// </summary>
		public enum EnumBool {
			Yes = 1,//是
		}
		/// <summary>
		/// ChangeAndOriginal (3) equals Change (1) OR Original (2) bitwise. The enum has no Flags
		/// attribute, but because 3 is a defined member, ToString still returns its own name.
		/// </summary>
		public enum ExportDataType {
			Change	 = 1,
			Original = 2,
			ChangeAndOriginal = 3,
		}
		public enum ExpressWay {
			到达站自提 = 1,
		}
		/// <summary>
		/// The hundreds digit groups the fees, following the section comments. 101 to 109 are
		/// charged items, 201 to 208 are expenditures, and 301 to 302 are amounts collected for
		/// others. For example, MessageFee 208 / 100 = 2. TotalRevenue (108) sits inside the first
		/// block even though its comment marks it as a total.
		/// </summary>
		public enum FeeType {
			BasicFreightFee	 = 101,//基本运费
			PickUpFee = 102,//上门接货费
			DeliveryFee = 103,//送货上门费
			OtherFee = 104,//其他服务费
			ValueInsuredTransport = 105,//保价运费
			StorageFee = 106,//自提仓储费
			DeliveryCharge = 107,//到付提成
			TotalRevenue = 108,//总应收
			ServiceCharge = 109,//手工调整
			//支出
			PickUpVehicleFee = 201,//接货车辆费
			TransportVehicleFee = 202,//运输派车费
			OutsourcingFreightFee = 203,//外协运费
			ReconsignmentFreightFee = 204,//配转运费
			IntermediaryFee = 205,//中转费
			HandlingFee = 206,//装卸车暨仓储保管劳务费
            CarrierLiabilityInsurance = 207, // 承运人责任保险费
            MessageFee = 208,//短信费
			//代收费
			FreightInsurance = 301,//货物运输保险费
			CollectionGoodsPayment = 302,//代收货款
		}
		public enum FreightInsuranceType {
			INDEPENDENT = 1,//单独投保
		}
		/// <summary>
		/// The tens digit gives the source (1 for the Acc signal, 2 for the PDA). The units digit
		/// gives the status (0 off or offline, 1 on or online). For example, 21 is tens 2 and units
		/// 1, so the PDA is online.
		/// </summary>
		public enum GPSState {
			LocateGpsAccOff	 = 10,//Acc关
			LocateGpsAccOn = 11,//Acc开
			LocateAppNotConnected = 20,//PDA离线
			LocateAppConnected = 21,//PDA在线
		}
		/// <summary>
		/// Values 1 to 11 are distinct. WillCall, PICK_UP and PickUpGoods equal PickUp (1).
		/// SendGoods, 送货 and SHIPPING equal Delivery (2).
		/// </summary>
		public enum GoodsDeliveryWay {
			PickUp	 = 1,//接货
			Delivery = 2,//上门送货
			OutGoods = 3,
			Push = 4,
			Logistics = 5,
			Partner = 6,
			Custody = 7,
			CustomerToSelf = 8,
			GoodsReceiptOrder = 9,
			Others = 10,
			SelfToWarehouse = 11,
			SendGoods = Delivery,
			送货 = Delivery,
			PickUpGoods = PickUp,
			PICK_UP = PickUp,
			SHIPPING = Delivery,
			WillCall = PickUp,
		}
		/// <summary>
		/// Numbering does not start at 1. Bill is 5 and PickUpGoods is 10, then 11 to 20 run in
		/// order. DepartureLogisticDynamic sits apart at 111, so a range check over 11 to 20 leaves
		/// it out.
		/// </summary>
		public enum GoodsState {
			//开单
			Bill = 5,// 开票
			PickUpGoods = 10,// 正在接货
			//发货
			Departure = 11,// 发货
			InTransit = 12,
			//到货
			Transit = 13,// 转运
			Arrival = 14,// 达到
			Delivery = 15,// 配送
			DepartureLogisticDynamic = 111,//发货[物流跟踪]
			TerminateBill = 16, //终止
			ReturnStorage = 17,//退仓
		    AdjustBackStorage = 18,//调整后退仓
			TerminationReconsignment = 19, //终止配转
			TerminationBackStorage = 20, //终止退仓

        }
		public enum InitParam {
			二次标签参数 = 1,
			官网地址 = 2,
		}
		/// <summary>
		/// 中国太平洋财产保险股份有限公司, TPYBXGS, TaiPing and TAIPINGYANG_BAOXIAN are all aliases of CPIC (2).
		/// The distinct values are 1 to 5.
		/// </summary>
		public enum InsuranceCompany {
			PINGAN = 1,// 平安保险 
			CPIC = 2,// 中国人寿保险
			华农 = 3,
			众安 = 4,
			HuaGuoYu = 5,
			中国太平洋财产保险股份有限公司 = CPIC,
			TPYBXGS = CPIC,
			TaiPing = CPIC,
			TAIPINGYANG_BAOXIAN = CPIC,
		}
		/// <summary>
		/// The numbering has a gap. Failures are 1 to 2, successes 3 to 7, appointment states 13 to
		/// 15, then 16 to 18 follow. Values 8 to 12 have no name.
		/// </summary>
		public enum InsuranceState {
			//保险失败
			InsuredFailNotReturn = 1,//已启动智能投保失败来弹框提示投保已失败,待返还投保号/保费
			InsuredFailHasReturn = 2,//未启动智能投保或投保号/保费已返还
			//保险成功
			InsuredSuccessNotSubmit = 3,//已启动智能投保成功且未提交投保单
			InsuredSuccessNotDeparture = 4,//已提交投保单未出单
			InsuredSuccessComplete = 5,//完成出单
			InsuredAudit = 6,//成功设置件数投保等待审核
			InsuredAuditSuccessNotReturn = 7,//审核失败返还KPI
			//预约投保
			InsuredAppointmentNotSubmit = 13,//预约投保未出单
			InsuredAppointmentNotDeparture = 14,//处理中投保未出单
			InsuredAppointmentComplete  = 15,//预约投保已完成
			Confirmed = 16,
			Insured = 17,
			Printed = 18,
		}
		public enum InsuranceType {
			Freight	 = 1,//货物运输
			Liability = 2,//承运人责任
		}
		/// <summary>
		/// Values 1 to 5 match ReconsignmentNoteDetailState member for member. Only Cancel (6) has
		/// no counterpart there.
		/// </summary>
		public enum LoadingNoteDetailState {
			NotDelivery	 = 1,//未送达
			PartialShipments = 2,//部分发货
			DeliveryNotSignedReceipt = 3,//未签收回单
			HaveDelivered = 4,//已送达
			HasRefunding = 5,//拒收
			Cancel = 6,
		}
		/// <summary>
		/// The Chinese aliases equal InTransit (11), HasDeparture (4) and PendingDeparture (3).
		/// Numbers are not ordered by the comments' sequence: a test such as state &gt;=
		/// HaveDelivered (6) also matches Loaded (9), InTransit (11) and LoadingComplete (12).
		/// </summary>
		public enum LoadingNoteState {
			NotLoading	= 1,//待装车	
			HasLoading = 2,//装车中
			PendingDeparture = 3,//待发车
			HasDeparture = 4,//已发车
			BeReturned = 5,//待返货
			HaveDelivered = 6,//已送达
			HasReceived = 7,//已回单
			HasReturned = 8,//已返货
			Loaded = 9,
			Finished = 10,
			InTransit = 11,
			LoadingComplete = 12,
			运输中 = InTransit,
			已发车 = HasDeparture,
			待发车 = PendingDeparture,
		}
		public enum LoadingNoteType{
			Transport = 1,//运输
			Direct = 2,//直送
		}
		public enum LoadingPlatform {
			DeliveryPlatform	 = 1,//发货平台
			ArrivalPlatform = 2,//到货平台
		}
		/// <summary>
		/// GoodsLoading is an alias of Loading (1), so only 1 to 3 are distinct.
		/// </summary>
		public enum LoadingType {
			Loading	 = 1,//干线
			Outsourcing = 2,//外协
			Reconsignment = 3,//配转
			GoodsLoading = Loading,
		}
		public enum Locker2 {
			SameStationPickUpAppointmentNote = 1,//同站接货预约单
		}
		public enum LoginEntrance {
			ScreenLogin	 = 1,//掌上登录
			SwitchingLogin = 2,//管理系统切换登录
		}
		public enum LoginType {
			CompanyUserLogin = 1,//企业用户
			StaffLogin = 2,//员工
		}
		/// <summary>
		/// Values 1 to 5 align with ConcludeType. Funds and custom entries share names with
		/// CashDetailType but not numbers: FundsTurnedOver is 9 here and 2010 there, and
		/// CustomRevenue is 10 here and 1006 there.
		/// </summary>
		public enum MakeupType {
			ConsignmentNote	 = 1,//开单
			LoadingNote = 2,//干线
			OutsourcingNote = 3,//外协
			ReconsignmentNote = 4,//配转
			PickUpSettlementNote = 5,//接货
			OtherRevenue = 6,//其他代收
			OtherExpenditure = 7,//其他代付
			FundsSupplement = 8,
			FundsTurnedOver = 9,// 资金上交
			CustomRevenue = 10, // 自定义代收
			CustomExpenditure = 11, // 自定义代付
			Accept = 12,
			工程量改变 = 13,
			LoadAndUnloadStation = 14,
			OutboundStation = 15,
			PickUpFee = 16,
			BatchReturn = 17,
			PayOut = 18,
			PayIn = 19,
			Income = 20,
			Prepayment = 21,
			OtherPayment = 22,
			UnpaidRowLossMakeupFee = 23,
			RowFeeMakeupFee = 24,
			单价计算改变 = 25,
		}
		public enum ModifyType {
			CompanyUserDefined	= 1,//企业用户自定义
			SystematicRandom = 2,//系统随机
			AdministratorDefined = 3,//管理员自定义
			StaffDefined = 4,//员工自定义
		}
		/// <summary>
		/// Values 1 and 2 are number kinds and 3 and 4 are key kinds. Loading takes the odd values
		/// and outsourcing the even ones.
		/// </summary>
		public enum NoteIdType {
			LoadingNoteSubNumber	 = 1,//干派单号
			OutsourcingNoteSubNumber = 2,//外协单号
			LoadingNoteId = 3,//干派配载主键
			OutsourcingNoteId = 4,//外协配载主键
		}
		/// <summary>
		/// 外发 and Outsourcing are both aliases of OutsourcingNote (3). The distinct values run from
		/// 1 to 22.
		/// </summary>
		public enum NoteNumberType {
			ConsignmentNote	 = 1,//开单
			LoadingNote = 2,//干线
			OutsourcingNote = 3,//外协
			ReconsignmentNote = 4,//配转
			PickUpNote = 5,//接货预约
			FreightInsurancePolicy = 6,//货物运输保险保单
			LiabilityInsurancePolicy = 7,//承运商责任险保单
			PayOrder = 8,//线上支付订单
			PickUpSettlementNote = 9,//接货结算
			提货 = 10,
			Accept = 11,
			收货场装车单号 = 12,
			零担装货 = 13,
			LoadAndUnloading = 14,
			ExternalHair = 15,
			Receipt = 16,
			BatchPayment = 17,
			SequenceId = 18,
			派车单号 = 19,
			场站收货确认单 = 20,
			场站发货确认单 = 21,
			场站结算单 = 22,
			外发 = OutsourcingNote,
			Outsourcing = OutsourcingNote,
		}
		/// <summary>
		/// Values 1 to 8 use the same names and numbers as StationOperatingDataType 1 to 8, and
		/// carry the same comments as StationConcludeType 1 to 8. From 9 onward they diverge: 9 is
		/// Conclude here but DepartureHandling in StationConcludeType.
		/// </summary>
		public enum NoteStationType {
			ConsignmentReceive	 = 1,//开单站点-发货岗
			ConsignmentDelivery = 2,//开单站点-派送岗
			LoadingDelivery = 3,//干线站点-发货岗
			LoadingArrival = 4,//干线站点-到货岗
			OutsourcingDelivery = 5,//外协站点-发货岗
			OutsourcingArrival = 6,//外协站点-到货岗
			Reconsignment = 7,//配转站点-配转岗
			PickUpSettlement = 8,//接货结算站点-接货岗
			Conclude = 9,//财务中心
			ConsignmentReceiveAndDelivery = 10,//开单站点-收发货岗
			ConsignmentDeparture = 11,//开单站点-发货岗（备用）
			ReconsignmentDelivery = 12,//配转站点-发货岗
			LoadingReconciliation = 13,//干线站点-对账岗
			OutsourcingTermination = 14,//外协站点-终止岗
			ReconsignmentTermination = 15,//配转站点-终止岗
            ReconsignmentDeparture = 16,//配转站点-多发岗
			DepartAfterCollection = 17,
			Delivery = 18,
			TerminationComplete = 19,
			outCreditRefund = 20,
			cancleCheck = 21,
			spotCheck = 22,
			TransitStation = 23,
			Terminal = 24,
			DepartAfterSend = 25,
			SendTerminationComplete = 26,
			OutsourcingTransfer = 27,
			creditApply = 28,
			SortingMerchant = 29,
			OutsourcingTerminal = 30,
			外转派送 = 31,
			InvalidReconsignment = 32,
			InvalidOutsourcing = 33,
			ModifyStaion = 34,
			ReceiveGoods = 35,
			InvalidLoading = 36,
			InvalidDispatch = 37,
			收入_站点零担货物签发 = 38,
			收入_总公司零担货物签发 = 39,
			ConsignmentStation = 40,
			MakeUpStation = 41,
			Termination = 42,
			cx = 43,
			zh = 44,
			wf = 45,
			ll = 46,
			noAdvance = 47,
			power = 48,
			guaranteeFee = 49,
			incredit = 50,
			StationStorage = 51,
			Store = 52,
			OutsideTransfer = 53,
			SortingOutside = 54,
			DeliveryDepartment = 55,
			ArrivalDepartment = 56,
			外协点 = 57,
			路由 = 58,
			乙方 = 59,
			SelfStation = 60,
			DestinationStation = 61,
			外转 = 62,
			外发 = 63,
			/// <summary>
			/// DepartureOutsourcing equals 5, DepartureLoading and LoadingDeparture equal 3,
			/// ArrivalLoading equals 4, and ArrivalOutsourcing equals 6. So LoadingDeparture here
			/// and StationConcludeType.LoadingDeparture share the number 3.
			/// </summary>
			DepartureOutsourcing = OutsourcingDelivery,
			DepartureLoading = LoadingDelivery,
			ArrivalLoading = LoadingArrival,
			ArrivalOutsourcing = OutsourcingArrival,
			LoadingDeparture = LoadingDelivery,
         }
		public enum NoteTypeVehicleTaskRecord {
			LoadingNoteTaskRecord	 = 1,//干线/外协/配转配载任务记录
			PickUpNoteTaskRecord = 2,//接货预约配载任务记录
		}
		public enum NoticeType {
			CompanyNotice	 = 1,//公司公告/设置/储备
			FinancialNotice = 2,//财务公告/审核/支出
			ArrivalNotice = 3,//到货通知/到货/非到付提成
			LinePriceNotice = 4,//公布价目变动/发货/开单
			ReportNotice = 5,//异常未阅报 /发货/干线发车
		}
		/// <summary>
		/// SYSTEM equals SystemGenerated (1). UnconfirmedConsignmentNoteNumber is declared after
		/// that alias but is a new value, 5.
		/// </summary>
		public enum NumberType {
			SystemGenerated	 = 1,//系统生成
			Custom = 2,//客户自定义
			Fixed = 3,
			Change = 4,
			SYSTEM = SystemGenerated,
			UnconfirmedConsignmentNoteNumber = 5,//不确定单号
		}
		public enum OccupiedType {
			ReadableAndUnchangeable	 = 1,//可读无法操作
            UnreadableAndUnchangeable = 2,//无法读写操作
			Lock = 3,
        }
		/// <summary>
		/// Shares names and numbers with PaymentType for 11, 21, 22, 31 to 34, 41, 51 and 61, so a
		/// cast between the two keeps the name. PaymentType also has SMSCardPurchases5 (35), which
		/// has no member here. The tens digit groups insurance (1x and 2x), SMS cards (3x), SMS use
		/// (4x), membership (5x) and trays (6x).
		/// </summary>
		public enum OrderType {
			InsuranceRecharge	 = 11,//保险充值
			FreightInsuranceExpenditure = 21,//货运保险支出
			LiabilityInsuranceExpenditure = 22,//责任保险支出
			SMSCardPurchases1 = 31,//短信卡购买：30条
			SMSCardPurchases2 = 32,//短信卡购买：100条
			SMSCardPurchases3 = 33,//短信卡购买：500条
			SMSCardPurchases4 = 34,//短信卡购买：1000条
			SMSExpenditure = 41,//短信支出
			MemberFee = 51,//续费
			TrayUseFee = 61,//托盘租赁
		}
		public enum OriginalAmountSource
		{
			Receive = 1,//收货登记台账
			Departure = 2,//发货登记台账
			Arrival = 3,//到货登记台账
			Delivery = 4,//配送登记台账
		}
		/// <summary>
		/// Values 1 to 9 are sequential, then 11 to 14 (10 is unused) and 20 to 22. Received and 在途
		/// both equal HasOutsourced (3), and 到达目的地 equals Arrived (14).
		/// </summary>
		public enum OutsourcingNoteState {
			NotOutsourcing	= 1,//未外协
			WaitOutsourcing = 2,//待外协
			HasOutsourced = 3,//已外协
			BeReturned = 4,//待返货
			PartDelivered = 5,//部分发货
			HaveDelivered = 6,//已送达
			HasReceived = 7,//已回单
			HasReturned = 8,//已返货
			HasTerminated = 9,//已终止
			Received = HasOutsourced,// 承运商已接货：发车即交给承运商
			Finished = 11,
			InTransit = 12,
			Dispatching = 13,
			Arrived = 14,
			// 导出外发单时按这些名字限定状态：它们就是外协单流转中写入的状态
			在途 = HasOutsourced,
			到达目的地 = Arrived,
			已签收 = HaveDelivered,
			返单回上级网点 = HasReceived,
			待出库 = WaitOutsourcing,
			Unassembled = 20,
			Demolition = 21,
			InAndOutOfStock = 22,
		}
		public enum PaymentMode {
			Pay99bill = 1,//线上支付
			Prepaid = 2,//预付款
			Alipay = 3,//支付宝
			Offline = 4, // 线下支付
			Bank = 5,
		}
		public enum PaymentType {
			InsuranceRecharge	 = 11,//保险充值
			FreightInsuranceExpenditure = 21,//货运保险支出
			LiabilityInsuranceExpenditure = 22,//责任保险支出
			SMSCardPurchases1 = 31,//短信卡购买：30条
			SMSCardPurchases2 = 32,//短信卡购买：100条
			SMSCardPurchases3 = 33,//短信卡购买：500条
			SMSCardPurchases4 = 34,//短信卡购买：1000条
			SMSCardPurchases5 = 35,//短信卡购买：10000条
			SMSExpenditure = 41,//短信支出
			MemberFee = 51,//续费
			TrayUseFee = 61,//托盘租赁
		}
		/// <summary>
		/// Declaration order differs from numeric order. The groups are 101 to 105, 201 to 206, 301
		/// to 306, 110 to 115 and 120 to 125, then 2 to 7 and 307 to 310. Every number appears only
		/// once.
		/// </summary>
		public enum PermissionsResourceNumber
		{
			//员工列表
			// 服务对象：财务
			StationFinancialManagementCashReport = 101,//当日现金报表管理
			StationFinancialConclude = 102,//财务站点结单
			StationReceiptManagement = 103,//回单管理
			StationCashCheck = 104, // 收支盘点
			StationCashMakeup = 105, // 收支补录 
			//服务对象：财务
			FinancialCenterConcludeConsignment = 201,//开单数据
			FinancialCenterConcludeLoading = 202,//干线数据
			FinancialCenterConcludeOutsourcing = 203,//外协数据
			FinancialCenterConcludeReconsignment = 204,//配转数据
			FinancialCenterConcludePickUp = 205,//接货数据
			FinancialCenterConcludeHandling = 206,//装卸车费
			OnlineReconsignmentNote = 301,//配转台账-开单档口的操作-线上配转
			OfflineReconsignmentNote = 302,//配转台账-开单档口的操作-线下配转
			OnlineOutsourcingNote = 303,//外协台账-开单档口的操作-线上外协
			OfflineOutsourcingNote = 304,//外协台账-开单档口的操作-线下外协
			StationOnlineReconsignment = 305,//收发站点开单页面-线上配转
			StationOfflineReconsignment = 306,//收发站点开单页面-线下配转
			//员工待办--盘点
			StationCheckConsignment = 110,//开单数据
			StationCheckLoading = 111,//干线数据
			StationCheckOutsourcing = 112,//外协数据
			StationCheckReconsignment = 113,//配转数据
			StationCheckPickUp = 114,//接货数据
			StationCheckConsignmenDelivery = 115,//配送数据
			//员工待办--结单
			StationConcludeConsignment = 120,//开单数据
			StationConcludeLoading = 121,//干线数据
			StationConcludeOutsourcing = 122,//外协数据
			StationConcludeReconsignment = 123,//配转数据
			StationConcludePickUp = 124,//接货数据
			StationConcludeConsignmentDelivery = 125,//配送数据
			/// <summary>
			/// The numeric suffix of each of these six names equals its value, e.g. Pos_05 is 5.
			/// Together they fill 2 to 7 in a different order from their declaration.
			/// </summary>
			NoteCounter_07 = 7,
			DailyCash_02 = 2,
			NoteCheque_03 = 3,
			OystercardCount_04 = 4,
			EscapeVerify_06 = 6,
			Pos_05 = 5,
			PERInReturnOrder = 307,
			PERInReturnedOrder = 308,
			PEROutToOrder = 309,
			PEROutBeenOrder = 310,
		}
		/// <summary>
		/// New equals AppointmentNotPickUp (1) and 送货完成 equals HaveCompleted (3). 收可以安排送货 (7) and
		/// Arrived (8) are new values.
		/// </summary>
		public enum PickUpAppointmentNoteState {
			AppointmentNotPickUp	= 1,//预约未接货
			HasArranged = 2,//已安排
			HaveCompleted = 3,//已完成
			HasDeleted = 4,//作废
			HasTerminated = 5,//已终止
			HasCanceled = 6,//已取消（接货无货，该状态下明细不提供操作）
			收可以安排送货 = 7,
			Arrived = 8,
			送货完成 = HaveCompleted,
			New = AppointmentNotPickUp,
		}
		/// <summary>
		/// DeliverNotice is an alias of Delivery (2), leaving four distinct values, 1 to 4.
		/// </summary>
		public enum PickUpAppointmentNoteType {
			AppointmentPickUp	 = 1,//预约接货
			Delivery = 2,//明示交货
			集团客户端 = 3,
			普通客户端 = 4,
			DeliverNotice = Delivery,
		}
		public enum PickUpNoteDetailState {
			HasArranged	 = 1,//已安排
			HaveCompleted = 2,//已完成
			AgainAppointment = 3,//重新预约
			DeleteAppointment = 4,//作废
		}
		/// <summary>
		/// Shares names with PickUpNoteDetailState at other numbers: HasArranged is 2 here and 1
		/// there, and HaveCompleted is 3 here and 2 there. So note and detail states cannot be cast
		/// into each other.
		/// </summary>
		public enum PickUpNoteState{
			NotArranged	 = 1,//未安排
			HasArranged = 2,//已安排，该状态下可删除预约
			HaveCompleted = 3,//已完成
		}
		/// <summary>
		/// Values run from 1 to 31 without aliases. Names shared with ConsignmentState sit on other
		/// numbers: HasSubmitted is 3 here and 5 there, and Invalid is 2 in both.
		/// </summary>
		public enum PlanConsignmentState {
			NotSubmit	 = 1,//未提交
			Invalid = 2,//已作废
			HasSubmitted = 3,//已提交
			HasDeleted = 4,//已删除
			HasTerminated = 5,//已终止
			HasScheduled = 6,//已排班
			HaveCompleted = 7,//已完成
			PartDispatched = 8,
			Dispatched = 9,
			CarLoadDispatched = 10,
			CarLoadPartDispatched = 11,
			Printed = 12,
			YL = 13,
			YZB = 14,
			WZL = 15,
			YTC = 16,
			BFZ = 17,
			YJD = 18,
			YHD = 19,
			AlreadyCreated = 20,
			AuditBefore = 21,
			AuditBeforeModify = 22,
			AuditLater = 23,
			AuditLaterModify = 24,
			CustomerOut = 25,
			AutomaticReviewIsComplete = 26,
			NotDispatchedAll = 27,
			NotDispatched = 28,
			CarLoadNotDispatched = 29,
			DriverReceived = 30,
			GoodsLocationNotKnown = 31,//货物位置未知（开单）
        }
		/// <summary>
		/// 直送 equals Direct (2). 受托方 and CommissionedDelivery equal Commissioned (3). The return
		/// cases use different numbers from AppTaskType.
		/// </summary>
		public enum PlanDeliveryType {
			ReturnStation	 = 1,//回本部派送站
			Direct = 2,//上门直送
			Commissioned = 3,//委托他人
			ReturnOtherStation = 4,//回其他派送站
			ConsignmentNoteReceipt = 5,
			ValueAddedService = 6,
			派件 = 7,
			ComeBackDeliveryService = 8,
			RepairService = 9,
			退货 = 10,
			ArrivalDelivery = 11,
			直送 = Direct,
			受托方 = Commissioned,
			CommissionedDelivery = Commissioned,
		}
		public enum PositionType {
			Station	 = 1,//派送站
			Manager = 2,//总部管理层
		}
		/// <summary>
		/// Going by the comments, 101 to 114 are today's queries and 201 to 207 are statistics. 208
		/// to 279 follow on in one run, so the hundreds digit only separates the first two groups.
		/// </summary>
		public enum QueryType {
			TodayReceiptConsignment	 = 101,//今日收货开单
			TodayInventoryReceipt = 102,//今日库存收货
			TodayInventoryTransit = 103,//今日库存转运
			TodayInventoryArrival = 104,//今日库存到货
			TodayArrivalTreatmentTransit = 105,//今日到货处理转运
			TodayArrivalTreatmentDelivery = 106,//今日到货处理配送
			TodayArrivalTreatmentPickUp = 107,//今日到货处理接货
			TodayDepartureLoading = 108,//今日发货干线
			TodayDepartureReconsignment = 109,//今日发货配转
			TodayDepartureOutsourcing = 110,//今日发货外协
			TodayDeparturePickUp = 111,//今日发货接货
			TodayInTransitLoading = 112,//今日途干线
			TodayInTransitReconsignment = 113,//今日途配转
			TodayInTransitOutsourcing = 114,//今日途外协
			StatisticsReceiptConsignment = 201,//统计今日收货开单
			StatisticsDeliveryConsignment = 202,//统计今日发货开单
			StatisticsDepartureLoading = 203,//统计今日发货干线
			StatisticsDepartureReconsignment = 204,//统计今日发货配转
			StatisticsDepartureOutsourcing = 205,//统计今日发货外协
			StatisticsDeparturePickUp = 206,//统计今日发货接货
			StatisticsArrival = 207,//统计到货
			TransJobMergeDate = 208,
			TakeDelMergeDate = 209,
			ArriverDelMergeDate = 210,
			DeliveryForDateMergeDate = 211,
			shouMergeDate = 212,
			CarMergeDate = 213,
			shouOwnMerDate = 214,
			TakePlan = 215,
			shouUnEnd = 216,
			NearlyDepart = 217,
			shouOwnUnEnd = 218,
			TransJob = 219,
			CarAppointment = 220,
			receOwnUnArri = 221,
			receiJob = 222,
			shouReceiptInputs = 223,
			shouTransfer = 224,
			shouArrive = 225,
			receTransfer = 226,
			receArrive = 227,
			receTake = 228,
			站站交接班 = 229,
			站外包合同 = 230,
			一户一档 = 231,
			客户资料 = 232,
			托运受理 = 233,
			OneTransportSourcing = 234,
			Car = 235,
			TwoOutSourcing = 236,
			TwoTransportSourcing = 237,
			TwoReceipt = 238,
			OneTransfer = 239,
			OneArrive = 240,
			TwoTransfer = 241,
			TwoArrive = 242,
			TakeTheir = 243,
			OneReceipt = 244,
			DepartCar = 245,
			OneOutSourcing = 246,
			Receipts_OneStation = 247,
			OutsourcingOneStation = 248,
			TransportOneStation = 249,
			CarShowById = 250,
			站用车 = 251,
			站空配置 = 252,
			一户一闸 = 253,
			发车装车 = 254,
			发车转运 = 255,
			发车外协 = 256,
			发车提货 = 257,
			在途装车 = 258,
			在途转运 = 259,
			在途外协 = 260,
			库存接车 = 261,
			库存中转 = 262,
			库存到达 = 263,
			到达转运 = 264,
			到达派件 = 265,
			到达提货 = 266,
			查询待提货清单 = 267,
			查询待接货清单 = 268,
			查询待已接货本站货物倒运清单 = 269,
			查询待已接货到达清单 = 270,
			查询已接货本站货物倒运清单 = 271,
			查询已接货到达清单 = 272,
			查询待签收导货清单 = 273,
			查询提到货日报表 = 274,
			查询本部署点短废货物日报表 = 275,
			CarDepartById = 276,
			OutsourcingTwoStation = 277,
			TransportTwoStation = 278,
			ArriverDelByDate = 279,
		}
		public enum ReceiptConfirmType {
			ReceiptReceived	 = 1,//回单收回
			CustomerLedAway = 2,//客户已自提
			PaperConfirm = 3,
			SmsConfirm = 4,
			发货 = 5,
			签收 = 6,
			Normal = 7,
		}
		public enum ReceiptType {
			Self	 = 1,//自有运输方
			consign = 2,//委托运输方
			Plan = 3,//计划开单
		}
		/// <summary>
		/// The tens digit equals the ReconciliationType of the party: 1x is Consignor (1), 2x is
		/// DepartureVehicle (2) and 3x is CarrierPartner (3). For example, 33 / 10 = 3, which is
		/// CarrierPartner.
		/// </summary>
		public enum ReconciliationDetailType {
			ConsignorCollectionGoodsPaymentReturn	 = 11,//委托方-代收货款回款
			ConsignorIntermediaryFeePaid = 12,//委托方-已支付中转费
			ConsignorTotalFreightFeePaid = 13,//委托方-已付总运费
			ConsignorCollectionGoodsPaymentReceived = 14,//委托方-代收货款已回收
			DepartureVehiclePickUpPayReceived = 21,//发车方-接货提成已收取
			DepartureVehicleCollectionGoodsPaymentReceived = 22,//发车方-代收货款已回款
			DepartureVehicleHandlingFeePaid = 23,//发车方-装卸费已支付
			DepartureVehicleTotalVehicleFeePaid = 24,//发车方-已支付总车辆费用
			CarrierPartnerPickUpPayReceived = 31,//承运方-接货提成已收取
			CarrierPartnerCollectionGoodsPaymentReceived = 32,//承运方-代收货款回款
			CarrierPartnerHandlingFeePaid = 33,//承运方-已支付装卸费
			CarrierPartnerTotalFreightFeePaid = 34,//承运方-已支付总运费
		}
		/// <summary>
		/// 101 to 107 are ledger totals and 201 to 204 are station posts. 205 to 227 continue the
		/// 200s with other report kinds, so the hundreds digit alone no longer marks a station
		/// post.
		/// </summary>
		public enum ReconciliationNoteType {
			ExternalConsignment	 = 101,//开单岗-总账
			ExternalConsignmentDelivery = 102,//派送岗-总账
			ExternalLoading = 103,//干线岗-总账
			ExternalOutsourcing = 104,//外协岗-总账
			ExternalReconsignment = 105,//配转岗-总账
			ExternalPickUpSettlement = 106,//接货结算岗-总账
			ExternalHandling = 107,//装卸车总账
			StationConsignment = 201,//开单岗
			StationConsignmentDelivery = 202,//派送岗
			StationLoading = 203,//干线岗
			StationOutsourcing = 204,//外协岗
			应收应付初始化 = 205,
			核算年结 = 206,
			退货单 = 207,
			现金银行初始化 = 208,
			辅助核算 = 209,
			一次性科目卡片 = 210,
			Form_Of_Calculating_CarrierNote_Charge = 211,
			Form_Of_DestinationStationLoading_Record_Charge = 212,
			Forms_Of_outsourcingformscostSettlement = 213,
			Forms_Of_ReconsingneFormsOfSettlement = 214,
			Forms_Of_PickupFormSettlement = 215,
			收发存生产入库汇总 = 216,
			起运站库存结存统计 = 217,
			起运站产品俩月汇总 = 218,
			收发存库存数据 = 219,
			交付点汇总月结明细表 = 220,
			收发存调运管存数据 = 221,
			交付点调配差额处理单月结导出 = 222,
			起运站调配差额处理单底账 = 223,
			收发存生产统计数据 = 224,
			起运站泵站总存统计 = 225,
			起运站之间调配量表 = 226,
			InstantPay = 227,
		}
		public enum ReconciliationObject {
			ConsignorName	 = 1,//委托方
			ConsigneeName = 2,//收货方
			InputStaffName = 3,//开单员
			SalesmanName = 4,//业务员
			MerchandiserName = 5,//理货员
			PickUpVehicleNumber = 6,//接货车牌号
			LoadingVehicleNumber = 7,//干线车牌号
			ReconsignmentCarrierPartnerName = 8,//配转承运商
			OutsourcingCarrierPartnerName = 9,//外协承运商
			DepartureReconciliation = 10,//发货岗对账
			ArrivalReconciliation = 11,//到货岗对账
			PickUpDriverName = 12,//接货司机
			LoadingDriverName = 13,//干线司机
			PickUpSettlementObjectName = 14,//接货结算结算对象
			下级网点 = 15,
			应收单 = 16,
			应付单 = 17,
			现金银行 = 18,
			往来账总计 = 19,
			现金银行总计 = 20,
			辅助核算核对信息 = 21,
			一次性创建科目总计 = 22,
		}
		/// <summary>
		/// 21 to 25 cover loading departure, arrival, reconciliation and their combinations. 31 to
		/// 33 cover outsourcing and reconsignment. There is no 1x block.
		/// </summary>
		public enum ReconciliationSubType {
			LoadingDeparture	 = 21,//干线发车
			LoadingArrival = 22,//干线到车
			LoadingReconciliation = 23,//对账
			LoadingDepartureAndReconciliation = 24,//干线发车和对账
			LoadingArrivalAndReconciliation = 25,//干线到车和对账
			OutsourcingDeparture = 31,//外协发车
			OutsourcingArrival = 32,//外协到车
			ReconsignmentDeparture = 33,//配转发车
		}
		/// <summary>
		/// Values 1 to 3 are the parties used as tens digits in ReconciliationDetailType. 4 and 5
		/// have no block there.
		/// </summary>
		public enum ReconciliationType {
			Consignor	 = 1,//委托方数据
			DepartureVehicle = 2,//发货方数据
			CarrierPartner = 3,//承运方数据
			ArrivalConsignment = 4,//到货运单数据
			ArrivalStorage = 5//到货仓储数据
		}
		public enum ReconsignmentNoteDetailState {
			NotDelivery	 = 1,//未送达
			PartialShipments = 2,//部分发货
			DeliveryNotSignedReceipt = 3,//未签收回单
			HaveDelivered = 4,//已送达
			HasRefunding = 5,//拒收
		}
		/// <summary>
		/// Delivered is an alias of HaveDelivered (4). Going by their comments, several values (2
		/// and 4 to 8) describe plan-consignment steps.
		/// </summary>
		public enum ReconsignmentNoteState {
			NotCommissioned = 1,//待委托
			WaitCommissioned =	2, //已排班（接货派送运单专用）	
			HasCommissioned	=	3,	//已委托
			HaveDelivered =	4, // 已送达（生成计划开单时）
			HasTerminated = 5, //已终止（计划开单终止）
			PlanCommissioned =	6,//计划委托(生成的计划开单还未设置件数提交时)
			HasReturned =	7,//已返货（作废计划开单）
			HasRefused =	8,//已拒收（计划拒收）
			AttachOrderState = 9,
			InDelivery = 10,
			SaleStroage = 11,
			AbnormalSign = 12,
			BalanceEnd = 13,
			BalanceRefuse = 14,
			Arrived = 15,
			SecondTransportCheck = 16,
			Consigned = 17,
			Delivering = 18,
			SecondTransportAccept = 19,
			Delivered = HaveDelivered,
		}
		public enum ReconsignmentPlatform {
			DeliveryPlatform	 = 1,//发货平台
			ArrivalPlatform = 2,//到货平台
		}
		public enum RemarkType {
			StaffRemark	 = 1,//员工备注
			AbnormalRemark = 2,//异常备注
			DeliveryRemark = 3,//配送备注
			StationPictureRemark = 4,//站点备注图片
			ChangeRemark = 5,//变更信息备注
			TerminationRemark = 6,//终止备注
			SupplementConsignmentRemark = 7,//补录开单备注
		}
		public enum ResourceType {
			LoadingNote	 = 1,//干线台账
			OutsourcingNote = 2,//外协台账
			ReconsignmentNote = 3,//配转台账
			ConsignmentNote = 4,//开单台账
			PickUpNote = 5,//接货台账
			PickUpAppointmentNote = 6,//接货预约台账
			ReconsignmentInfo = 7,//配转资料
			LoadingNoteBatch = 8,//干线台账-批量导入
			OutsourcingNoteBatch = 9,//外协台账-批量导入
			ReconsignmentNoteBatch = 10,//配转台账-批量导入
			Permissions = 11,//权限设置
			ConsignmentNoteSplitRecord = 12, //开单台账-分单记录
			LoadingLineTransportNumber = 13,//干线执行线路录入台账
		}
		/// <summary>
		/// Success is 200 and Complicating is 205. The failure codes sit at 400 to 412, 503 and
		/// 999. So a test of code &lt; 300 separates the two success codes from all the rest.
		/// </summary>
		public enum ReturnCode {
			Success	= 200,//请求成功
			Complicating = 205,//存在补录开单
			Error = 400,//请求失败
			NoPermission = 401,//没有权限
			LimitedFunds = 402,//余额不足
			Disabled = 403,//已停用
			NotFound = 404,//记录不存在
			Exists = 405,//已存在
			PasswordIncorrect = 406,//密码错误
			Timeout = 408,//操作超时
			Conflicting = 409,//冲突超时
			InputError = 412,//输入参数错误
			Unavailable = 503,//增值服务开通前的,无权操作
			Exception = 999,//系统异常
		}
		/// <summary>
		/// Sms is an alias of SMSScheduled (1). The distinct values are 1 to 6.
		/// </summary>
		public enum SchedulingType {
			SMSScheduled	 = 1,//短信排班
			NoteScheduled = 2,//面单排班
			AppScheduled = 3,//App排班
			Modify = 4,
			IsQuickBook = 5,
			Scheduling = 6,
			Sms = SMSScheduled,
		}
		public enum SendState{
			NotSending	 = 1,//未发送
			HasSent = 2,//已发送
			SendFailed = 3,//发送失败
		}
		/// <summary>
		/// The hundreds digit separates the generic templates (101 to 103) from the custom template
		/// (201).
		/// </summary>
		public enum SmsTemplateNumber {
			GenericTemplate1	 = 101,//放货提醒模板
			GenericTemplate2 = 102,//签收工单通知模板
			GenericTemplate3 = 103,//次日通知模板
			CustomTemplate1 = 201,//客户自定义模板
		}
		public enum SmsType {
			PickUp	 = 1,//通知收货人提货短信
			Validate = 2,//发短信通知收货人验证码
			VehicleDeparture = 3,//通知收货人运输车辆已发车
			ArrivalStorage = 4,//货物到站暂存通知收货人
			DeliveryRemind = 5,//送货前提醒收货人送货
			DeliveryValidateAgain = 6,//配送再次发送验证码
			DeliveryAndSignedInDeliveryPlatform = 7,//发送验证码及将已签收运单的电子签收单发送给委托方
			DeliveryAndSignedInArrivalPlatform = 8,//发送验证码及将已签收运单的电子签收单发送给委托方
			Custom = 9,//自定义
			Insurance = 10,//通知收货人单票保险已投保
		}
		public enum SourceType {
			Transport	= 1,//派车
			Commissioned = 2,//委托
			Direct = 3,//直送
			Batch = 4,
			Summary = 5,
			FCC_LineTransport = 6,
		}
		public enum SplitFlag {
			AllArrive	= 1,//全部到货
			PartsArrive = 2,//分批到货
		}
		public enum SplitState{
			HasLoading	 = 1,//装车中
			InTransit = 2,//在途
			HaveDelivered = 3,//已送达
			HasCanceled = 4,//已取消
		}
		/// <summary>
		/// Values 1 to 8 align with NoteStationType, and 9 to 12 add handling-fee and
		/// reconciliation posts. 13 to 41 continue without aliases.
		/// </summary>
		public enum StationConcludeType {
			ConsignmentReceive	 = 1,//开单站点-发货岗
			ConsignmentDelivery = 2,//开单站点-派送岗
			LoadingDeparture = 3,//干线站点-发货岗
			LoadingArrival = 4,//干线站点-到货岗
			OutsourcingDeparture = 5,//外协站点-发货岗
			OutsourcingArrival = 6,//外协站点-到货岗
			ReconsignmentDeparture = 7,//配转站点-配转岗
			PickUpSettlement = 8,//接货结算站点-接货岗
			DepartureHandling = 9,//发货站点-装卸车费
			ArrivalHandling = 10,//到货站点-装卸车费
			LoadingReconciliation = 11,//干线站点-对账岗
			StationHandling = 12,//站点-装卸车费
			托运单 = 13,
			发货场 = 14,
			上二为中转货 = 15,
			StationRunningSituationSummarize = 16,
			DeviceChangeStatistics = 17,
			StationRunningSituationSummarize_0 = 18,
			DeviceBasicInfo = 19,
			OperatingSituation = 20,
			车辆 = 21,
			收货场 = 22,
			场站发货确认 = 23,
			场站结算 = 24,
			上二为外发到货 = 25,
			上二为外发 = 26,
			上二为中转装 = 27,
			任务单用车结算 = 28,
			外转任务单用车结算 = 29,
			手续费 = 30,
			送货手续费 = 31,
			STATIONRUNSTANDARD = 32,
			STATIONHANDOVER = 33,
			STATIONRUN = 34,
			TargetExecutionStation = 35,
			配载 = 36,
			转货 = 37,
			卸货 = 38,
			装车 = 39,
			委外 = 40,
			派送 = 41,
		}
		public enum StationFinancialStatisticType {
			OperatingStatistics	 = 1,//统计分析
			OperatingData = 2,//生成运营数据
		}
		public enum StationFundsAuditType {
			RevenueAudit	= 1,//收入审核
			ExpenditureAudit = 2,//支出审核
		}
		public enum StationOperatingDataType {
			ConsignmentReceive	 = 1,//开单站点-发货岗
			ConsignmentDelivery = 2,//开单站点-派送岗
			LoadingDelivery = 3,//干线站点-发货岗
			LoadingArrival = 4,//干线站点-到货岗
			OutsourcingDelivery = 5,//外协站点-发货岗
			OutsourcingArrival = 6,//外协站点-到货岗
			Reconsignment = 7,//配转站点-配转岗
			PickUpSettlement = 8,//接货结算站点-接货岗
		}
		public enum StationProperty {
			Departure	 = 1,//发车站
			Arrival = 2,//到车站
			DepartureAndArrival = 3,//发到站
		}
		/// <summary>
		/// Going by the comments, 101 to 108 are collected amounts and 201 to 212 are costs; 213 to
		/// 235 continue the 200s. The aliases at the end each reuse an earlier number, e.g.
		/// FreightFee and ConsignmentBill both equal ReturnGoodsPayment (208).
		/// </summary>
		public enum StatisticType {
			ConsignmentSpotPay	 = 101,//运输现场代收款
			ConsignmentPickUpPay = 102,//运输到付款
			StorageFee = 103,//退	自提仓储费
			CollectionGoodsPayment = 104,//代收货款
			DeliveryCharge = 105,//配送费
			ConsignmentSupplement = 106,//运输开单现场补款
			OtherRevenue = 107,//其他代收款
			ServiceCharge = 108,//服务费
			PickUpCost = 201,//接货成本
			DepartureVehicleCost = 202,//发车派车费
			DepartureOutsourcingCost = 203,//发车外协费
			ReconsignmentCost = 204,//配转费
			ArrivalVehicleCost = 205,//到车派车费
			ArrivalOutsourcingCost = 206,//到车外协费
			IntermediaryFeePaid = 207,//中转费
			ReturnGoodsPayment = 208,//回款
			OtherExpenditure = 209,//其他代付款
            VehicleCost = 210, // 派车费
            OutsourcingCost = 211, // 外协运费
            HandlingCost = 212, // 装卸费
			已装货未卸货 = 213,
			已装货 = 214,
			已中转 = 215,
			已接单 = 216,
			已卸货 = 217,
			已卸货未完成 = 218,
			已卸货未中转 = 219,
			识码_提货费 = 220,
			其他_收款金额 = 221,
			分包外转_外发 = 222,
			外发收入_应付明细 = 223,
			其他_直派运费 = 224,
			ConsignmentValue = 225,
			已发运 = 226,
			已完成 = 227,
			已发运但未装货 = 228,
			已发运或已装货未中转 = 229,
			已中转未发运 = 230,
			异常_异常处理补录运费 = 231,
			其他_代付比 = 232,
			其他_代收比 = 233,
			收支_代收货款 = 234,
			送服_代理落地费 = 235,
			/// <summary>
			/// Each alias is only a name. PickUpPay equals ConsignmentSpotPay (101) here, a
			/// different number from CashDetailType.PickUpPay (1002).
			/// </summary>
			PickUpPay = ConsignmentSpotPay,
			ConsignmentServiceFee = ConsignmentSupplement,
			ServiceSupplement = ServiceCharge,
			OutsourcingFee = DepartureOutsourcingCost,
			ConsignmentReceiverPaidFee = ReconsignmentCost,
			OutsourcingFreightFee = ArrivalOutsourcingCost,
			ConsignmentBill = ReturnGoodsPayment,
			FreightFee = ReturnGoodsPayment,
			Makeup = OtherExpenditure,
			PickUpServiceSupplement = VehicleCost,
			ReturnedFreightFee = OutsourcingCost,
			ReturnableFreightFee = HandlingCost,
        }
		/// <summary>
		/// Day is 1, Month 2 and Year 3, the reverse of StatisticsTimeType, where Year is 1 and Day
		/// is 3. Only Month (2) survives a numeric cast: DayStatistical (1) cast to
		/// StatisticsTimeType reads as Year.
		/// </summary>
		public enum StatisticalType {
			DayStatistical	 = 1,//日统计
			MonthStatistical = 2,//月统计
			YearStatistical = 3,//年度统计
		}
		/// <summary>
		/// ForDate and Date equal Day (3). ForMonth, CountMonth and 月统计 equal Month (2). ForYear
		/// equals Year (1).
		/// </summary>
		public enum StatisticsTimeType {
			Year	= 1,//年度统计
			Month = 2,//月统计
			Day = 3,//日统计
			ForDate = Day,
			ForMonth = Month,
			ForYear = Year,
			Date = Day,
			CountMonth = Month,
			月统计 = Month,
		}
		/// <summary>
		/// SubjectProject and SummaryProject have identical names and numbers 1 to 5, so a cast
		/// between them keeps the item.
		/// </summary>
		public enum SubjectProject {
			LastBalance	 = 1,//昨日余额
			CashData = 2,//今日现金数
			SpecifiedProjects = 3,//指定项目
			Miscellaneous = 4,//杂项
			TodayCashSummary = 5,//今日收支小记
		}
		public enum SubjectType{
			DefaultSubjects	 = 1,//默认科目
			SelfDefinedSubjects = 2,//自定义科目
		}
		public enum SummaryProject {
			LastBalance	 = 1,//昨日余额
			CashData = 2,//今日现金数
			SpecifiedProjects = 3,//指定项目
			Miscellaneous = 4,//杂项
			TodayCashSummary = 5,//今日收支小记
		}
		public enum SummaryType {
			SystemExtract	 = 1,//系统提取
			AutoStatistics = 2,//自动统计
			Filled = 3,//填写(支持修改删除)
			DefaultCanModified = 4,//默认项(支持修改)
			SystemDefault = 5,//系统默认（一级项目不可修改）
			SelfDefined = 6,//自定义(支持修改删除)
		}
		public enum TaskState {
			Unfinished	 = 1,//未完成
			Completed = 2,//已完成
		}
		public enum TaskType {
			SMSNotification	 = 1,//短信通知
			ScheduledTask = 2,//定时任务
		}
		public enum TimeRange{
			ThatDay	 = 1,//当日
			BeforeTheDay = 2,//截至当日
		}
		/// <summary>
		/// Shares Bill, PickUpGoods, Departure, Arrival, Delivery, InTransit, TerminateBill and
		/// AdjustBackStorage with GoodsState, but at different numbers. For example, Bill is 13
		/// here and 5 there.
		/// </summary>
		public enum TrackingType {
			SubmitBill	 = 1,// 已提交订单
			InStorage = 2,// 已入仓
			Departure = 3,// 已发货
			BackStorage = 4,// 已退回服务站CheckStation
			Arrival = 5,// 已到达服务站CheckStation
			DirectDelivery = 6,// 已上门发货DirectStation
			DoorToDoorDelivery = 7,// 已送货上门DeliveryStation
			ModifyOnWay = 8,// 已更改订单
			TerminateBill = 9,//已终止订单
			PickUpGoods = 10,// 已接货
			Delivery = 11,// 已送达ArriveStation
			InTransit = 12,// 已转运
			Bill = 13,//已开票
			AdjustBackStorage = 14,//已调整后退仓
		}
		/// <summary>
		/// MyPieces_Originplace and MyPieces_Destination are aliases of 1 and 2.
		/// </summary>
		public enum TransportAreaType {
			StartLocation	 = 1,//始发地
			ArrivalLocation = 2,//到达地
			MyPieces_Originplace = StartLocation,
			MyPieces_Destination = ArrivalLocation,
		}
		/// <summary>
		/// Values 1 to 14 reuse QueryType names at other numbers: OneReceipt is 1 here and 244
		/// there. Values 15 to 35 come in Date, Month, Year triples, so (value − 15) % 3 gives 0, 1
		/// or 2. For example, CarForYear is 20, and (20 − 15) % 3 = 2, which is Year.
		/// </summary>
		public enum UCDynamicType {
			OneReceipt = 1,
			TwoReceipt = 2,
			OneTransfer = 3,
			TwoTransfer = 4,
			OneArrive = 5,
			TwoArrive = 6,
			DepartCar = 7,
			Car = 8,
			TakePlan = 9,
			TakeTheir = 10,
			OneOutSourcing = 11,
			TwoOutSourcing = 12,
			OneTransportSourcing = 13,
			TwoTransportSourcing = 14,
			ReceiptsForDate = 15,
			ReceiptsForMonth = 16,
			ReceiptsForYear = 17,
			CarForDate = 18,
			CarForMonth = 19,
			CarForYear = 20,
			OutSourcingForDate = 21,
			OutSourcingForMonth = 22,
			OutSourcingForYear = 23,
			TransportForDate = 24,
			TransportForMonth = 25,
			TransportForYear = 26,
			TakeDelForDate = 27,
			TakeDelForMonth = 28,
			TakeDelForYear = 29,
			DeliveryForDate = 30,
			DeliveryForMonth = 31,
			DeliveryForYear = 32,
			ArriverDelForDate = 33,
			ArriverDelForMonth = 34,
			ArriverDelForYear = 35,
		}
		/// <summary>
		/// Values 1 to 7 follow the same post order as NoteStationType 1 to 7. Values 8 to 11 add
		/// the cash and daily reports.
		/// </summary>
		public enum UnauditedType {
			UnauditedConsignmentReceive	 = 1,//开单档口发货岗
			UnauditedConsignmentDelivery = 2,//开单档口派送岗
			UnauditedLoadingDelivery = 3,//干线档口发货岗
			UnauditedLoadingArrival = 4,//干线档口到货岗
			UnauditedOutsourcingDelivery = 5,//外协档口发货岗
			UnauditedOutsourcingArrival = 6,//外协档口到货岗
			UnauditedReconsignment = 7,//配转档口配转岗
			UnauditedCashReport = 8,//财务收支记录
			UnauditedReceiveReport = 9,//收货日结报表
			UnauditedDeliveryReport = 10,//发货日结报表
			UnauditedArrivalReport = 11,//到货日结报表
        }
		public enum UnreadType {
			UnreadReceiveDynamic	 = 1,//未读开单岗收货动态
			UnreadDeliveryDynamic = 2,//未读开单岗派送动态/干线岗发货动态/配转岗发货动态
			UnreadArrivalDynamic = 3,//未读干线岗安排到车动态/外协岗发货动态
			UnreadGoodsDeliveryDynamic = 4,//未读货物明细发送动态
		}
		public enum UseProperty {
			OwnVehicles = 1,//自有车辆
			ContractVehicles = 2,//合同车辆
			TemporaryVehicles = 3,//临时车辆
		}
		public enum VehicleCurrentState {
			Free	= 1,//空闲
			Loading = 2,//装车
			InTransit = 3,//在途
			Discharging = 4,//卸车
		}
		public enum VehicleType {
			Vehicle	 = 1,//整车
			Trailer = 2,//挂车
			Headstock = 3,//车头
			Common = 4,
		}
		/// <summary>
		/// Only T (1), Kg (2) and Jin (3) are distinct. Every other member is an alias of T or Kg.
		/// KG, Kilogram and KILOGRAM differ from Kg only by case and all equal 2, so parsing any of
		/// them gives 2, while ToString of 2 may return any of the kilogram names.
		/// </summary>
		public enum WeightUnit {
			T = 1,//吨
			Kg = 2,//公斤
			Jin = 3,
			KG = Kg,
			Ton = T,
			公斤 = Kg,
			吨 = T,
			千克 = Kg,
			KILOGRAM = Kg,
			Kilogram = Kg,
		}
    }
}
