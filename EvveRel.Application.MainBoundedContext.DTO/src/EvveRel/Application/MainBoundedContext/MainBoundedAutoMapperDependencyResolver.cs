/*
 * Registers the AutoMapper type maps that copy data between domain types (entities, `V_`-prefixed
 * rows and report or count types) and the DTOs used by the application layer. `Configure` does
 * nothing but register maps through the static `Mapper`, so it must run before any `Mapper.Map`
 * call for these pairs, or that call finds no map and throws. Most pairs are registered in both
 * directions and copy same-named members by convention. For aggregates with child rows, the
 * collection on each side is explicitly ignored, so callers have to map and attach the detail
 * items themselves. Several read-side types get only an outbound map to their DTO.
 */
using AutoMapper;
using EvveRel.Domain.MainBoundedContext.Entities;
using EvveRel.Domain.MainBoundedContext.Entities.ComplexTypes;
using EvveRel.Application.MainBoundedContext.DTO;

namespace EvveRel.Application.MainBoundedContext
{
    /// <summary>
    /// 映射关系维护
    /// </summary>
    internal class MainBoundedAutoMapperDependencyResolver : Profile
    {
        
        /// <summary>
        /// Called by AutoMapper when this profile is added to the configuration. Every statement in
        /// it registers one map, and no mapping happens here. Maps are looked up when `Map` runs,
        /// not when they are registered, so a parent map such as `ConsignmentNote` needs no
        /// particular position relative to its detail maps.
        /// </summary>
        protected override void Configure()
        {
            // Tray details map both ways with no member rules. Every destination member whose name
            // matches a source member is copied, and the rest keep whatever the destination
            // already holds.
            Mapper.CreateMap<ConsignmentTrayDetail, ConsignmentTrayDetailDTO>();

            Mapper.CreateMap<ConsignmentTrayDetailDTO, ConsignmentTrayDetail>();

            // Mapping a single fee line from DTO to entity. Callers use it for each item when they
            // rebuild a detail's fee collection, because the detail map below does not touch that
            // collection.
            Mapper.CreateMap<OtherFeeDetailDTO, OtherFeeDetail>();
            // `OtherFeeDetails` is ignored, so mapping a detail DTO never writes the entity's fee
            // collection. For example, a DTO carrying 2 fee lines produces an entity whose
            // `OtherFeeDetails` is still whatever the entity constructor or the existing instance
            // held.
            Mapper.CreateMap<ConsignmentNoteDetailDTO, ConsignmentNoteDetail>()
               .ForMember(m => m.OtherFeeDetails, opt => opt.Ignore());
            // Both child collections are ignored. A `ConsignmentNoteDTO` with 3 detail rows and 1
            // tray row therefore yields a `ConsignmentNote` whose `ConsignmentNoteDetails` and
            // `ConsignmentTrayDetails` were not assigned by the mapper. The caller maps each row
            // with the detail and tray maps above and adds them itself.
            Mapper.CreateMap<ConsignmentNoteDTO, ConsignmentNote>()
                .ForMember(m => m.ConsignmentNoteDetails, opt => opt.Ignore())
                .ForMember(m => m.ConsignmentTrayDetails, opt => opt.Ignore());

            // Outbound counterpart of the fee-line map, used per item when a detail DTO's fee list
            // is filled by hand.
            Mapper.CreateMap<OtherFeeDetail, OtherFeeDetailDTO>();
            // `OtherFeeDetailList` is ignored, so the DTO list stays as the DTO constructor leaves
            // it until the caller fills it from the entity's fee lines.
            Mapper.CreateMap<ConsignmentNoteDetail, ConsignmentNoteDetailDTO>()
               .ForMember(m => m.OtherFeeDetailList, opt => opt.Ignore());
            // Outbound note map. Like the inbound one, it leaves both DTO lists unassigned, so a
            // note read for display shows no details or trays unless the caller maps them
            // separately.
            Mapper.CreateMap<ConsignmentNote, ConsignmentNoteDTO>()
                .ForMember(m => m.ConsignmentNoteDetailList, opt => opt.Ignore())
                .ForMember(m => m.ConsignmentTrayDetailList, opt => opt.Ignore());

            // Customer data copies by member name in both directions.
            Mapper.CreateMap<CompanyCustomerDTO, CompanyCustomer>();
            Mapper.CreateMap<CompanyCustomer, CompanyCustomerDTO>();

            // `goodsName` is ignored, so mapping into an existing `Good` keeps that entity's
            // current value, and mapping into a new one leaves the member at its default. The
            // outbound map below has no such rule.
            Mapper.CreateMap<GoodsDTO, Good>()
                  .ForMember(da => da.goodsName, opt => opt.Ignore());     

            Mapper.CreateMap<Good, GoodsDTO>();

            // `Package` copies both ways by member name.
            Mapper.CreateMap<PackageDTO, Package>();
            Mapper.CreateMap<Package, PackageDTO>();

            // Certificates map only from DTO to entity. A call in the other direction has no map
            // registered here.
            Mapper.CreateMap<SignCertificateDTO, SignCertificate>();

            // Appointment notes copy both ways by name. A second inbound mapping, to
            // `PickUpAppointmentNoteDelivery`, is registered further down.
            Mapper.CreateMap<PickUpAppointmentNoteDTO, PickUpAppointmentNote>();
            Mapper.CreateMap<PickUpAppointmentNote, PickUpAppointmentNoteDTO>();

            // Detail rows of a pick-up note, mapped per item by callers, because the note maps
            // below skip the detail collections.
            Mapper.CreateMap<PickUpNoteDetail, PickUpNoteDetailDTO>();
            Mapper.CreateMap<PickUpNoteDetailDTO, PickUpNoteDetail>();
         
            // `PickUpNoteDetailList` is not written by the mapper, so callers fill it with the
            // detail map above.
            Mapper.CreateMap<PickUpNote, PickUpNoteDTO>()
               .ForMember(m => m.PickUpNoteDetailList, opt => opt.Ignore());
            // `PickUpNoteDetails` on the entity is left untouched when a note DTO is mapped in.
            Mapper.CreateMap<PickUpNoteDTO, PickUpNote>()
               .ForMember(m => m.PickUpNoteDetails, opt => opt.Ignore());

            // Plain vehicle maps. A later block registers the same two pairs again, adding ignores
            // on the task-record collections.
            Mapper.CreateMap<Vehicle, VehicleDTO>();
            Mapper.CreateMap<VehicleDTO, Vehicle>();

            // Notices and line prices copy both ways with no extra rules.
            Mapper.CreateMap<Notice, NoticeDTO>();
            Mapper.CreateMap<NoticeDTO, Notice>();

            Mapper.CreateMap<LinePrice, LinePriceDTO>();
            Mapper.CreateMap<LinePriceDTO, LinePrice>();

            // On the way into `StaffLog`, `staffId` is not assigned, so an existing entity keeps
            // its value and a new one has the default.
            Mapper.CreateMap<StaffLogDTO, StaffLog>()
              .ForMember(da => da.staffId, opt => opt.Ignore());
            // On the way out, the DTO's `StaffId` is not assigned by this map either. Callers that
            // need it must set it after mapping.
            Mapper.CreateMap<StaffLog, StaffLogDTO>()
              .ForMember(da => da.StaffId, opt => opt.Ignore());

            // Loading-note detail rows are mapped one at a time, separately from the note itself.
            Mapper.CreateMap<LoadingNoteDetailDTO, LoadingNoteDetail>();
            // `LoadingNoteDetails` is ignored, so a `LoadingNoteDTO` with 4 detail rows produces a
            // `LoadingNote` whose detail collection the mapper did not write.
            Mapper.CreateMap<LoadingNoteDTO, LoadingNote>()
                .ForMember(m => m.LoadingNoteDetails, opt => opt.Ignore());

            // Outbound per-row map, used to fill `LoadingNoteDetailList` after the note map below.
            Mapper.CreateMap<LoadingNoteDetail, LoadingNoteDetailDTO>();
            // `LoadingNoteDetailList` is ignored on the outbound note map.
            Mapper.CreateMap<LoadingNote, LoadingNoteDTO>()
                .ForMember(m => m.LoadingNoteDetailList, opt => opt.Ignore());

            // Outsourcing detail rows map inbound on their own.
            Mapper.CreateMap<OutsourcingNoteDetailDTO, OutsourcingNoteDetail>();
            // Inbound outsourcing note. `OutsourcingNoteDetails` is left for the caller to
            // populate.
            Mapper.CreateMap<OutsourcingNoteDTO, OutsourcingNote>()
                .ForMember(m => m.OutsourcingNoteDetails, opt => opt.Ignore());

            // Outbound per-row map for outsourcing details.
            Mapper.CreateMap<OutsourcingNoteDetail, OutsourcingNoteDetailDTO>();
            // The outbound outsourcing note leaves `OutsourcingNoteDetailList` unassigned.
            Mapper.CreateMap<OutsourcingNote, OutsourcingNoteDTO>()
                .ForMember(m => m.OutsourcingNoteDetailList, opt => opt.Ignore());

            // Reconsignment detail rows map inbound one at a time.
            Mapper.CreateMap<ReconsignmentNoteDetailDTO, ReconsignmentNoteDetail>();
            // `ReconsignmentNoteDetails` is not written when a reconsignment note DTO is mapped to
            // the entity.
            Mapper.CreateMap<ReconsignmentNoteDTO, ReconsignmentNote>()
                .ForMember(m => m.ReconsignmentNoteDetails, opt => opt.Ignore());

            // Outbound per-row map for reconsignment details.
            Mapper.CreateMap<ReconsignmentNoteDetail, ReconsignmentNoteDetailDTO>();
            // `ReconsignmentNoteDetailList` is skipped on the way out, as with the other note
            // types.
            Mapper.CreateMap<ReconsignmentNote, ReconsignmentNoteDTO>()
                .ForMember(m => m.ReconsignmentNoteDetailList, opt => opt.Ignore());

            // Weather rows copy both ways by member name.
            Mapper.CreateMap<CityWeather, CityWeatherDTO>();
            Mapper.CreateMap<CityWeatherDTO, CityWeather>();

            #region 备用金上报记录

            // Cash-report detail rows map in both directions, independently of their parent
            // report.
            Mapper.CreateMap<CashReportDetailDTO, CashReportDetail>();
            Mapper.CreateMap<CashReportDetail, CashReportDetailDTO>();

            // `CashReportDetailList` is left unassigned when a `CashReport` is mapped to its DTO.
            Mapper.CreateMap<CashReport, CashReportDTO>()
                .ForMember(m => m.CashReportDetailList, opt => opt.Ignore());
            // The inbound report map leaves `CashReportDetails` alone, so detail rows are attached
            // by the caller.
            Mapper.CreateMap<CashReportDTO, CashReport>()
                .ForMember(m => m.CashReportDetails, opt => opt.Ignore());

            #endregion

            // Daily receive counts copy both ways.
            Mapper.CreateMap<CountTodayReceiveDTO, CountTodayReceive>();
            Mapper.CreateMap<CountTodayReceive, CountTodayReceiveDTO>();


            // Arrival loading notes copy both ways with no ignored members.
            Mapper.CreateMap<ArrivalLoadingNoteDTO, ArrivalLoadingNote>();
            Mapper.CreateMap<ArrivalLoadingNote, ArrivalLoadingNoteDTO>();

            #region 系统用户管理

            // User, staff, station and post types copy both ways by member name.
            Mapper.CreateMap<CompanyUser, CompanyUserDTO>();
            Mapper.CreateMap<CompanyUserDTO, CompanyUser>();

            Mapper.CreateMap<Staff, StaffDTO>();
            Mapper.CreateMap<StaffDTO, Staff>();

            Mapper.CreateMap<Station, StationDTO>();
            Mapper.CreateMap<StationDTO, Station>();

            Mapper.CreateMap<StaffPost, StaffPostDTO>();
            Mapper.CreateMap<StaffPostDTO, StaffPost>();

            // The `V_StationStaff` row maps to and from `StationStaffDTO`, so a DTO can also be
            // turned back into that row type.
            Mapper.CreateMap<V_StationStaff, StationStaffDTO>();
            Mapper.CreateMap<StationStaffDTO, V_StationStaff>();
   
            #endregion

            #region 现金科目

            // Cash subjects copy both ways.
            Mapper.CreateMap<CashSubjectDTO, CashSubject>();
            Mapper.CreateMap<CashSubject, CashSubjectDTO>();
            #endregion

            #region 财务每月统计数据
            // Monthly fee figures map in both directions.
            Mapper.CreateMap<FinancialCountFeeData, FinancialCountFeeDataDTO>();
            Mapper.CreateMap<FinancialCountFeeDataDTO, FinancialCountFeeData>();

            // Station operation and financial counts map only toward their DTOs.
            Mapper.CreateMap<StationOperationCountData, StationOperationCountDataDTO>();
            Mapper.CreateMap<StationFinancialCountData, StationFinancialCountDataDTO>();

            #endregion

            #region 车辆任务电子路单
            // Task records on a vehicle map inbound one at a time.
            Mapper.CreateMap<VehicleTaskRecordDTO, VehicleTaskRecord>();
            // Registers `VehicleDTO` to `Vehicle` with `VehicleTaskRecords` ignored, so the mapper
            // does not write the vehicle's task-record collection.
            Mapper.CreateMap<VehicleDTO, Vehicle>()
               .ForMember(da => da.VehicleTaskRecords, opt => opt.Ignore());

            // Outbound per-record map, used when a vehicle DTO's record list is filled separately.
            Mapper.CreateMap<VehicleTaskRecord, VehicleTaskRecordDTO>();
            // The outbound vehicle map leaves `VehicleTaskRecordList` unassigned.
            Mapper.CreateMap<Vehicle, VehicleDTO>()
                .ForMember(da => da.VehicleTaskRecordList, opt => opt.Ignore());
            #endregion

            #region 收入统计
            // Receive-report detail rows map both ways on their own.
            Mapper.CreateMap<ReceiveReportDetailDTO, ReceiveReportDetail>();
            Mapper.CreateMap<ReceiveReportDetail, ReceiveReportDetailDTO>();

            // `ReceiveReportDetailList` is ignored on the outbound report.
            Mapper.CreateMap<ReceiveReport, ReceiveReportDTO>()
                .ForMember(m => m.ReceiveReportDetailList, opt => opt.Ignore());
            // `ReceiveReportDetails` is ignored on the inbound report.
            Mapper.CreateMap<ReceiveReportDTO, ReceiveReport>()
                .ForMember(m => m.ReceiveReportDetails, opt => opt.Ignore());
            #endregion

            #region 发货统计
            // Delivery-report detail rows map both ways.
            Mapper.CreateMap<DeliveryReportDetailDTO, DeliveryReportDetail>();
            Mapper.CreateMap<DeliveryReportDetail, DeliveryReportDetailDTO>();

            // The outbound delivery report skips `DeliveryReportDetailList`, and the inbound one
            // skips `DeliveryReportDetails`.
            Mapper.CreateMap<DeliveryReport, DeliveryReportDTO>()
                .ForMember(m => m.DeliveryReportDetailList, opt => opt.Ignore());
            Mapper.CreateMap<DeliveryReportDTO, DeliveryReport>()
                .ForMember(m => m.DeliveryReportDetails, opt => opt.Ignore());
            #endregion

            #region 到达统计
            // Arrival-report detail rows map both ways.
            Mapper.CreateMap<ArrivalReportDetailDTO, ArrivalReportDetail>();
            Mapper.CreateMap<ArrivalReportDetail, ArrivalReportDetailDTO>();

            // Arrival reports follow the same pattern as the two report types above: both
            // collections are left for the caller.
            Mapper.CreateMap<ArrivalReport, ArrivalReportDTO>()
                .ForMember(m => m.ArrivalReportDetailList, opt => opt.Ignore());
            Mapper.CreateMap<ArrivalReportDTO, ArrivalReport>()
                .ForMember(m => m.ArrivalReportDetails, opt => opt.Ignore());
            #endregion

            #region 结案
            //汽运
            Mapper.CreateMap<ConcludeConsignmentRecord, ConcludeConsignmentRecordDTO>();
            // Each conclude-record type in this block has a matching outbound map on the line
            // above it, so all four copy both ways.
            Mapper.CreateMap<ConcludeConsignmentRecordDTO, ConcludeConsignmentRecord>();
            //零担
            Mapper.CreateMap<ConcludeReconsignmentRecord, ConcludeReconsignmentRecordDTO>();
            Mapper.CreateMap<ConcludeReconsignmentRecordDTO, ConcludeReconsignmentRecord>();
            //外发
            Mapper.CreateMap<ConcludeOutsourcingRecord, ConcludeOutsourcingRecordDTO>();
            Mapper.CreateMap<ConcludeOutsourcingRecordDTO, ConcludeOutsourcingRecord>();
            //配载
            Mapper.CreateMap<ConcludeVehicleRecord, ConcludeVehicleRecordDTO>();
            Mapper.CreateMap<ConcludeVehicleRecordDTO, ConcludeVehicleRecord>();
            #endregion

            //在途车辆
            Mapper.CreateMap<InTransitVehicle, InTransitVehicleDTO>();

            #region 仪表盘数据
            // Each `V_` dynamic row maps only toward its count DTO, so these results cannot be
            // mapped back.
            Mapper.CreateMap<V_ReceiveDynamic, ReceiveDynamicCountDataDTO>();
            Mapper.CreateMap<V_DeliveryDynamic, DeliveryDynamicCountDataDTO>();
            Mapper.CreateMap<V_ArrivalDynamic, ArrivalDynamicCountDataDTO>();
            Mapper.CreateMap<V_GoodsDeliveryDynamic, GoodsDeliveryDynamicCountDataDTO>();

            // Station-level `V_` rows map one-way into their count DTOs.
            Mapper.CreateMap<V_StationUnauditedNote, StationUnauditedCountDataDTO>();
            Mapper.CreateMap<V_StationCashReport, StationCashReportCountDataDTO>();
            Mapper.CreateMap<V_StationReceiveReport, StationReceiveReportCountDataDTO>();
            Mapper.CreateMap<V_StationDeliveryReport, StationDeliveryReportCountDataDTO>();
            Mapper.CreateMap<V_StationArrivalReport, StationArrivalReportCountDataDTO>();

            // Financial reports map only toward `FinancialReportDTO`.
            Mapper.CreateMap<FinancialReport, FinancialReportDTO>();

            // Non-view count types also map into the same station count DTOs as the `V_` rows
            // above, so either source fills one DTO shape.
            Mapper.CreateMap<StationCashReportCountData, StationCashReportCountDataDTO>();
            Mapper.CreateMap<StationReceiveReportCountData, StationReceiveReportCountDataDTO>();
            Mapper.CreateMap<StationDeliveryReportCountData, StationDeliveryReportCountDataDTO>();
            Mapper.CreateMap<StationArrivalReportCountData, StationArrivalReportCountDataDTO>();
            #endregion
            #region "拆分货物托运记录"



            // Split records copy both ways by member name.
            Mapper.CreateMap<ConsignmentNoteSplitRecordDTO, ConsignmentNoteSplitRecord>();
            Mapper.CreateMap<ConsignmentNoteSplitRecord, ConsignmentNoteSplitRecordDTO>();
            #endregion
            //配货实体
            Mapper.CreateMap<DeliveryProcessing, ManifestDTO>();

            //资源配置
            Mapper.CreateMap<ResourcesOccupied, ResourcesOccupiedDTO>();
            // Resource-occupation data maps in both directions.
            Mapper.CreateMap<ResourcesOccupiedDTO, ResourcesOccupied>();

            #region 账户风险处理
            //账户余额表
            Mapper.CreateMap<AccountBalance, AccountBalanceDTO>();
            // Account balances copy both ways.
            Mapper.CreateMap<AccountBalanceDTO, AccountBalance>();
            //支付单表
            Mapper.CreateMap<PayOrder, PayOrderDTO>();
            // Payment orders copy both ways.
            Mapper.CreateMap<PayOrderDTO, PayOrder>();
            //支付结算记录表
            Mapper.CreateMap<PayRecord, PayRecordDTO>();
            // Payment records copy both ways.
            Mapper.CreateMap<PayRecordDTO, PayRecord>();
            #endregion

            #region 运单保险
            //保单模块
            Mapper.CreateMap<InsuranceRecord, InsuranceRecordDTO>();
            // Insurance records copy both ways.
            Mapper.CreateMap<InsuranceRecordDTO, InsuranceRecord>();
            //核保物流险
            Mapper.CreateMap<FreightInsuranceDetail, FreightInsuranceDetailDTO>();
            // Freight insurance detail rows map both ways, separately from their policy.
            Mapper.CreateMap<FreightInsuranceDetailDTO, FreightInsuranceDetail>();

            // `FreightInsuranceDetailList` is not written by the outbound policy map.
            Mapper.CreateMap<FreightInsurancePolicy, FreightInsurancePolicyDTO>()
               .ForMember(da => da.FreightInsuranceDetailList, opt => opt.Ignore());
            // `FreightInsuranceDetails` is left unassigned on the inbound policy map.
            Mapper.CreateMap<FreightInsurancePolicyDTO, FreightInsurancePolicy>()
                .ForMember(da => da.FreightInsuranceDetails, opt => opt.Ignore());
            //核保责任险
            Mapper.CreateMap<LiabilityInsuranceDetail, LiabilityInsuranceDetailDTO>();
            // Liability insurance detail rows map both ways.
            Mapper.CreateMap<LiabilityInsuranceDetailDTO, LiabilityInsuranceDetail>();

            // `LiabilityInsuranceDetailList` is ignored on the outbound policy.
            Mapper.CreateMap<LiabilityInsurancePolicy, LiabilityInsurancePolicyDTO>()
               .ForMember(da => da.LiabilityInsuranceDetailList, opt => opt.Ignore());
            // `LiabilityInsuranceDetails` is ignored on the inbound policy.
            Mapper.CreateMap<LiabilityInsurancePolicyDTO, LiabilityInsurancePolicy>()
                .ForMember(da => da.LiabilityInsuranceDetails, opt => opt.Ignore());
            //统计费率模块
            Mapper.CreateMap<PolicyIncludeLoadingNoteNumber, PolicyIncludeLoadingNoteNumberDTO>();
            // Policy loading-note counts copy both ways.
            Mapper.CreateMap<PolicyIncludeLoadingNoteNumberDTO, PolicyIncludeLoadingNoteNumber>();

            #endregion

            //托运单拆分的配置

            //货物类别
            Mapper.CreateMap<GoodsClassify, GoodsClassifyDTO>();
            // Goods classification copies both ways.
            Mapper.CreateMap<GoodsClassifyDTO, GoodsClassify >();
            //企业信息（为了拆分的默认值而加）
            Mapper.CreateMap<EbtCompanyInfo, EbtCompanyInfoDTO>();
            // Company info copies both ways by member name.
            Mapper.CreateMap<EbtCompanyInfoDTO, EbtCompanyInfo>();
            //货物备注
            Mapper.CreateMap<GoodsRemark, GoodsRemarkDTO>();
            // Goods remarks copy both ways.
            Mapper.CreateMap<GoodsRemarkDTO, GoodsRemark >();

            // 运单货物单位
            Mapper.CreateMap<GoodsTracking, GoodsTrackingDTO>();
            // Goods tracking copies both ways.
            Mapper.CreateMap<GoodsTrackingDTO, GoodsTracking >();

            #region tms
            // Consignment-note tracking copies both ways.
            Mapper.CreateMap<ConsignmentNoteTracking, ConsignmentNoteTrackingDTO>();
            Mapper.CreateMap<ConsignmentNoteTrackingDTO, ConsignmentNoteTracking>();
            #endregion

            #region 车牌验证
            //车牌判断
            Mapper.CreateMap<VehicleNumberMatch, VehicleNumberMatchDTO>();

            //车牌判断
            Mapper.CreateMap<CarrierNameMatch, CarrierNameMatchDTO>();

            #endregion
            #region 短信模板

            #region 短信记录表 应付模式账户表
            //短信记录表单
            Mapper.CreateMap<SmsRecord, SmsRecordDTO>();
            // SMS records copy both ways.
            Mapper.CreateMap<SmsRecordDTO, SmsRecord>();
            //一个月号码条数统计
            Mapper.CreateMap<SmsRecordCount, SmsRecordCountDTO>();
            // Monthly SMS counts copy both ways.
            Mapper.CreateMap<SmsRecordCountDTO, SmsRecordCount>();
            #endregion
         

            //短信模板
            Mapper.CreateMap<SmsTemplate, SmsTemplateDTO>();
            // SMS templates copy both ways.
            Mapper.CreateMap<SmsTemplateDTO, SmsTemplate>();


            // Template selections copy both ways.
            Mapper.CreateMap<SmsTemplateSelection, SmsTemplateSelectionDTO>();
            Mapper.CreateMap<SmsTemplateSelectionDTO, SmsTemplateSelection>();
            
            #endregion

            #region 重开单

            // Reconsignment-info detail rows map both ways.
            Mapper.CreateMap<ReconsignmentInfoDetail, ReconsignmentInfoDetailDTO>();
            Mapper.CreateMap<ReconsignmentInfoDetailDTO, ReconsignmentInfoDetail>();

            // `ReconsignmentInfoDetailList` is left unassigned on the outbound map.
            Mapper.CreateMap<ReconsignmentInfo, ReconsignmentInfoDTO>()
                .ForMember(m => m.ReconsignmentInfoDetailList, opt => opt.Ignore());
            // `ReconsignmentInfoDetails` is left unassigned on the inbound map.
            Mapper.CreateMap<ReconsignmentInfoDTO, ReconsignmentInfo>()
                .ForMember(m => m.ReconsignmentInfoDetails, opt => opt.Ignore());

            #endregion

            #region 转运地区
            // Transport areas copy both ways.
            Mapper.CreateMap<TransportArea, TransportAreaDTO>();
            Mapper.CreateMap<TransportAreaDTO, TransportArea>();
            #endregion Transport Area

            #region 车辆租借费用

            // The station data types in this block all copy both ways with no member rules.
            Mapper.CreateMap<StationAdjustmentData, StationAdjustmentDataDTO>();
            Mapper.CreateMap<StationAdjustmentDataDTO, StationAdjustmentData>();
         

            Mapper.CreateMap<StationCashReport, StationCashReportDTO>();
            Mapper.CreateMap<StationCashReportDTO, StationCashReport>();
            
            Mapper.CreateMap<StationConsignmentData, StationConsignmentDataDTO>();
            Mapper.CreateMap<StationConsignmentDataDTO, StationConsignmentData>();

            Mapper.CreateMap<StationLoadingData, StationLoadingDataDTO>();
            Mapper.CreateMap<StationLoadingDataDTO, StationLoadingData>();

            Mapper.CreateMap<StationOperatingData, StationOperatingDataDTO>();
            Mapper.CreateMap<StationOperatingDataDTO, StationOperatingData>();

            Mapper.CreateMap<StationOutsourcingData, StationOutsourcingDataDTO>();
            Mapper.CreateMap<StationOutsourcingDataDTO, StationOutsourcingData>();

            Mapper.CreateMap<StationReconsignmentData, StationReconsignmentDataDTO>();
            Mapper.CreateMap<StationReconsignmentDataDTO, StationReconsignmentData>();
            #endregion

            #region 查询
            // Conclude query rows map both ways.
            Mapper.CreateMap<ConcludeConsignment, ConcludeConsignmentDTO>();
            Mapper.CreateMap<ConcludeConsignmentDTO, ConcludeConsignment>();

            Mapper.CreateMap<ConcludeLoading, ConcludeLoadingDTO>();
            Mapper.CreateMap<ConcludeLoadingDTO, ConcludeLoading>();

            Mapper.CreateMap<ConcludeOutsourcing, ConcludeOutsourcingDTO>();
            Mapper.CreateMap<ConcludeOutsourcingDTO, ConcludeOutsourcing>();

            Mapper.CreateMap<ConcludeReconsignment, ConcludeReconsignmentDTO>();
            Mapper.CreateMap<ConcludeReconsignmentDTO, ConcludeReconsignment>();
    
            Mapper.CreateMap<ConcludeRemark, ConcludeRemarkDTO>();
            Mapper.CreateMap<ConcludeRemarkDTO, ConcludeRemark>();

            // Company carriers copy both ways.
            Mapper.CreateMap<CompanyCarrier, CompanyCarrierDTO>();
            Mapper.CreateMap<CompanyCarrierDTO, CompanyCarrier>();
            #endregion

            #region PickUp
            // Planned pick-up vehicles copy both ways.
            Mapper.CreateMap<PlanPickUpVehicle, PlanPickUpVehicleDTO>();
            Mapper.CreateMap<PlanPickUpVehicleDTO, PlanPickUpVehicle>();

            // Settlement task rows map both ways, independently of their note.
            Mapper.CreateMap<PickUpSettlementTaskDetail, PickUpSettlementTaskDetailDTO>();
            Mapper.CreateMap<PickUpSettlementTaskDetailDTO, PickUpSettlementTaskDetail>();

            // Settlement fee rows map both ways.
            Mapper.CreateMap<PickUpSettlementFeeDetail, PickUpSettlementFeeDetailDTO>();
            Mapper.CreateMap<PickUpSettlementFeeDetailDTO, PickUpSettlementFeeDetail>();

            // Both the task and fee lists are skipped on the outbound settlement note. A note with
            // 5 tasks and 2 fees maps to a DTO whose two lists the mapper left unassigned.
            Mapper.CreateMap<PickUpSettlementNote, PickUpSettlementNoteDTO>()
               .ForMember(m => m.PickUpSettlementTaskDetailList, opt => opt.Ignore())
               .ForMember(m => m.PickUpSettlementFeeDetailList, opt => opt.Ignore());
            // The inbound settlement note likewise does not write either child collection.
            Mapper.CreateMap<PickUpSettlementNoteDTO, PickUpSettlementNote>()
                .ForMember(m => m.PickUpSettlementTaskDetails, opt => opt.Ignore())
                .ForMember(m => m.PickUpSettlementFeeDetails, opt => opt.Ignore());
            #endregion

            #region 结案
            // Station conclude consignments copy both ways.
            Mapper.CreateMap<StationConcludeConsignment, StationConcludeConsignmentDTO>();
            Mapper.CreateMap<StationConcludeConsignmentDTO, StationConcludeConsignment>();

            // Station conclude loading detail rows map both ways.
            Mapper.CreateMap<StationConcludeLoadingDetail, StationConcludeLoadingDetailDTO>();
            Mapper.CreateMap<StationConcludeLoadingDetailDTO, StationConcludeLoadingDetail>();

            // `StationConcludeLoadingDetailList` is ignored outbound.
            Mapper.CreateMap<StationConcludeLoading, StationConcludeLoadingDTO>()
               .ForMember(m => m.StationConcludeLoadingDetailList, opt => opt.Ignore());
            // `StationConcludeLoadingDetails` is ignored inbound.
            Mapper.CreateMap<StationConcludeLoadingDTO, StationConcludeLoading>()
                .ForMember(m => m.StationConcludeLoadingDetails, opt => opt.Ignore());

            // Station conclude outsourcing and reconsignment rows copy both ways.
            Mapper.CreateMap<StationConcludeOutsourcing, StationConcludeOutsourcingDTO>();
            Mapper.CreateMap<StationConcludeOutsourcingDTO, StationConcludeOutsourcing>();

            Mapper.CreateMap<StationConcludeReconsignment, StationConcludeReconsignmentDTO>();
            Mapper.CreateMap<StationConcludeReconsignmentDTO, StationConcludeReconsignment>();
            #endregion

            // Station pick-up conclusions copy both ways.
            Mapper.CreateMap<StationConcludePickUp, StationConcludePickUpDTO>();
            Mapper.CreateMap<StationConcludePickUpDTO, StationConcludePickUp>();

            // Pick-up conclusions copy both ways.
            Mapper.CreateMap<ConcludePickUp, ConcludePickUpDTO>();
            Mapper.CreateMap<ConcludePickUpDTO, ConcludePickUp>();

            // Receipt confirmations copy both ways.
            Mapper.CreateMap<ConsignmentReceiptConfirm, ConsignmentReceiptConfirmDTO>();
            Mapper.CreateMap<ConsignmentReceiptConfirmDTO, ConsignmentReceiptConfirm>();


            // Cash makeup rows copy both ways.
            Mapper.CreateMap<StationCashMakeup, StationCashMakeupDTO>();
            Mapper.CreateMap<StationCashMakeupDTO, StationCashMakeup>();

            //短信模板
            Mapper.CreateMap<SmsTemplate, SmsTemplateDTO>();
            Mapper.CreateMap<SmsTemplateDTO, SmsTemplate>();

            Mapper.CreateMap<SmsTemplateSelection, SmsTemplateSelectionDTO>();
            Mapper.CreateMap<SmsTemplateSelectionDTO, SmsTemplateSelection>();
            

            // Cash makeup projects copy both ways.
            Mapper.CreateMap<StationCashMakeupProject, StationCashMakeupProjectDTO>();
            Mapper.CreateMap<StationCashMakeupProjectDTO, StationCashMakeupProject>();

            // `DrivingRecordList` is not written when a `Driver` is mapped to its DTO.
            Mapper.CreateMap<Driver, DriverDTO>()
                .ForMember(da => da.DrivingRecordList, opt => opt.Ignore())
                .ForMember(m => m.DrivingRecordList, opt => opt.Ignore());
            // `DrivingRecords` is not written when a `DriverDTO` is mapped to the entity.
            Mapper.CreateMap<DriverDTO, Driver>()
                .ForMember(m => m.DrivingRecords, opt => opt.Ignore())
                .ForMember(m => m.DrivingRecords, opt => opt.Ignore());

            // Driving records map per item in both directions, so callers can fill the ignored
            // lists.
            Mapper.CreateMap<DrivingRecord, DrivingRecordDTO>();
            Mapper.CreateMap<DrivingRecordDTO, DrivingRecord>();
    
            // Export and statistics types from here on map only toward their DTOs. Several of them
            // share a DTO with an entity map above.
            Mapper.CreateMap<ReconsignmentInfoExport, ReconsignmentInfoDTO>();
            Mapper.CreateMap<PickUpSettlementNoteExport, PickUpSettlementNoteDTO>();
            Mapper.CreateMap<HandlingExport, HandlingReconciliationDTO>();
            Mapper.CreateMap<BlankConsumingInfo, BlankConsumingInfoDTO>();
            Mapper.CreateMap<StatisticsConsignment, StatisticsConsignmentDTO>();
            Mapper.CreateMap<StatisticsLoading, StatisticsLoadingDTO>();
            Mapper.CreateMap<StatisticsOutsourcing, StatisticsOutsourcingDTO>();
            Mapper.CreateMap<StatisticsReconsignment, StatisticsReconsignmentDTO>();
            Mapper.CreateMap<StatisticsPickUp, StatisticsPickUpDTO>();
            Mapper.CreateMap<StatisticsArrival, StatisticsArrivalDTO>();
            Mapper.CreateMap<DynamicStatisticsData, DynamicStatisticsDataDTO>();

            // Insurance policies copy both ways.
            Mapper.CreateMap<InsurancePolicy, InsurancePolicyDTO>();
            Mapper.CreateMap<InsurancePolicyDTO, InsurancePolicy>();
            //托运单子表
            Mapper.CreateMap<ConsignmentNoteDetail, App_TaskConsignmentNoteDetail>();
            // Maps a consignment note into the app task note, leaving
            // `App_TaskConsignmentNoteDetail` unassigned.
            Mapper.CreateMap<ConsignmentNote, App_TaskConsignmentNote>()
               .ForMember(m => m.App_TaskConsignmentNoteDetail, opt => opt.Ignore())
                .ForMember(m => m.App_TaskConsignmentNoteDetail, opt => opt.Ignore());

            #region app

            // App detail rows map into the ordinary consignment detail DTO.
            Mapper.CreateMap<App_ConsignmentNoteDetail, ConsignmentNoteDetailDTO>();
            // App notes map into `ConsignmentNoteDTO` without filling `ConsignmentNoteDetailList`.
            Mapper.CreateMap<App_ConsignmentNote, ConsignmentNoteDTO>()
                .ForMember(m => m.ConsignmentNoteDetailList, opt => opt.Ignore())
                .ForMember(m => m.ConsignmentNoteDetailList, opt => opt.Ignore());
            // App notes can also be mapped to the supplement DTO.
            Mapper.CreateMap<App_ConsignmentNote, AppConsignmentNoteSupplementDTO>();

            // Both app detail shapes map straight into the domain `ConsignmentNoteDetail`.
            Mapper.CreateMap<App_TaskConsignmentNoteDetail, ConsignmentNoteDetail>();
            Mapper.CreateMap<App_ConsignmentNoteDetail, ConsignmentNoteDetail>();

            // Online orders copy both ways.
            Mapper.CreateMap<OnlineOrder, OnlineOrderDTO>();
            Mapper.CreateMap<OnlineOrderDTO, OnlineOrder>();

            // Goods records copy both ways.
            Mapper.CreateMap<GoodsRecord, GoodsRecordDTO>();
            Mapper.CreateMap<GoodsRecordDTO, GoodsRecord>();

            // Service orders copy both ways.
            Mapper.CreateMap<ServicesOrder, ServicesOrderDTO>();
            Mapper.CreateMap<ServicesOrderDTO, ServicesOrder>();

            #endregion

            #region 黑名单

            // Blacklist entries copy both ways.
            Mapper.CreateMap<BlackList, BlackListDTO>();
            Mapper.CreateMap<BlackListDTO, BlackList>();

            #endregion 黑名单

            #region 新保单
            //核保物流险
            Mapper.CreateMap<FreightInsuranceDetailCPIC, FreightInsuranceDetailCPICDTO>();
            // CPIC freight detail rows map both ways.
            Mapper.CreateMap<FreightInsuranceDetailCPICDTO, FreightInsuranceDetailCPIC>();

            // `FreightInsuranceDetailList` is left unassigned on the outbound CPIC policy.
            Mapper.CreateMap<FreightInsurancePolicyCPIC, FreightInsurancePolicyCPICDTO>()
               .ForMember(da => da.FreightInsuranceDetailList, opt => opt.Ignore())
            .ForMember(m => m.FreightInsuranceDetailList, opt => opt.Ignore());
            // `FreightInsuranceDetailCPICs` is left unassigned on the inbound CPIC policy.
            Mapper.CreateMap<FreightInsurancePolicyCPICDTO, FreightInsurancePolicyCPIC>()
                .ForMember(m => m.FreightInsuranceDetailCPICs, opt => opt.Ignore())
                .ForMember(m => m.FreightInsuranceDetailCPICs, opt => opt.Ignore());
            //核保责任险
            Mapper.CreateMap<LiabilityInsuranceDetailCPIC, LiabilityInsuranceDetailCPICDTO>();
            // CPIC liability detail rows map both ways.
            Mapper.CreateMap<LiabilityInsuranceDetailCPICDTO, LiabilityInsuranceDetailCPIC>();

            // `LiabilityInsuranceDetailList` is ignored outbound.
            Mapper.CreateMap<LiabilityInsurancePolicyCPIC, LiabilityInsurancePolicyCPICDTO>()
               .ForMember(da => da.LiabilityInsuranceDetailList, opt => opt.Ignore())
            .ForMember(m => m.LiabilityInsuranceDetailList, opt => opt.Ignore());
            // `LiabilityInsuranceDetailCPICs` is ignored inbound.
            Mapper.CreateMap<LiabilityInsurancePolicyCPICDTO, LiabilityInsurancePolicyCPIC>()
                .ForMember(m => m.LiabilityInsuranceDetailCPICs, opt => opt.Ignore())
                .ForMember(m => m.LiabilityInsuranceDetailCPICs, opt => opt.Ignore());

            #endregion

            #region 货物名称分类表
            // Goods name classification copies both ways.
            Mapper.CreateMap<GoodsNameClassification, GoodsNameClassificationDTO>();
            Mapper.CreateMap<GoodsNameClassificationDTO, GoodsNameClassification>();

            #endregion

            // The appointment DTO also maps to and from the delivery variant.
            Mapper.CreateMap<PickUpAppointmentNoteDelivery, PickUpAppointmentNoteDTO>();
            Mapper.CreateMap<PickUpAppointmentNoteDTO, PickUpAppointmentNoteDelivery>();

            #region 配送结案计算
            // These two maps are DTO to DTO, copying same-named members between the note and
            // pick-up DTO shapes.
            Mapper.CreateMap<ConsignmentNoteDTO, ConsignmentNotePickUpDTO>();
            Mapper.CreateMap<ConsignmentNotePickUpDTO, ConsignmentNoteDTO>();
            #endregion
            #region 支线线路

            // Line detail rows map both ways.
            Mapper.CreateMap<FCC_LineDetail, FCC_LineDetailDTO>();
            Mapper.CreateMap<FCC_LineDetailDTO, FCC_LineDetail>();
        
            // `FCC_LineDetailDTOList` is not written on the outbound line map.
            Mapper.CreateMap<FCC_Line, FCC_LineDTO>()
               .ForMember(m => m.FCC_LineDetailDTOList, opt => opt.Ignore())
                .ForMember(m => m.FCC_LineDetailDTOList, opt => opt.Ignore());
            // `FCC_LineDetail` is not written on the inbound line map.
            Mapper.CreateMap<FCC_LineDTO, FCC_Line>()
                .ForMember(m => m.FCC_LineDetail, opt => opt.Ignore())
                .ForMember(m => m.FCC_LineDetail, opt => opt.Ignore());
            #endregion


            #region 支线定位单
            // Locate applications copy both ways.
            Mapper.CreateMap<FCC_LocateApply, FCC_LocateApplyDTO>();
            Mapper.CreateMap<FCC_LocateApplyDTO, FCC_LocateApply>();
            #endregion

            //随车人员
            Mapper.CreateMap<Driver, AttendantInfoDTO>();

            #region 协作承运商
            // Cooperation carriers copy both ways.
            Mapper.CreateMap<CooperationCarrier, CooperationCarrierDTO>();
            Mapper.CreateMap<CooperationCarrierDTO, CooperationCarrier>();
            #endregion
            #region 托运单关系
            // Both `ConsignmentRelation` and `ConsignmentRelationEx` map to and from the one
            // `ConsignmentRelationDTO`.
            Mapper.CreateMap<ConsignmentRelation, ConsignmentRelationDTO>();
            Mapper.CreateMap<ConsignmentRelationDTO, ConsignmentRelation>();
            Mapper.CreateMap<ConsignmentRelationEx, ConsignmentRelationDTO>();
            Mapper.CreateMap<ConsignmentRelationDTO, ConsignmentRelationEx>();

            // Carrier info maps one-way into the same DTO as `CooperationCarrier`.
            Mapper.CreateMap<CooperationCarrierInfo, CooperationCarrierDTO>();
   
            #endregion

            #region 调度管理
            //托运单子表

            Mapper.CreateMap<OnlineConsignmentNote, OnlineConsignmentNoteDTO>();
            #endregion
      

            #region gps
            // GPS locations copy both ways.
            Mapper.CreateMap<VehicleLocateGps, VehicleLocateGpsDTO>();
            Mapper.CreateMap<VehicleLocateGpsDTO, VehicleLocateGps>();
            #endregion

            #region 提货改派换车
            // Pick-up reconsignments copy both ways.
            Mapper.CreateMap<PickUpReconsignment, PickUpReconsignmentDTO>();
            Mapper.CreateMap<PickUpReconsignmentDTO, PickUpReconsignment>();
            #endregion

            #region 批量定位单

            // Line transports copy both ways.
            Mapper.CreateMap<FCC_LineTransport, FCC_LineTransportDTO>();
            Mapper.CreateMap<FCC_LineTransportDTO, FCC_LineTransport>();
            #endregion

            #region 托运单木架托盘使用记录
            // Tray use records copy both ways.
            Mapper.CreateMap<ConsignmentTrayUseRecord, ConsignmentTrayUseRecordDTO>();
            Mapper.CreateMap<ConsignmentTrayUseRecordDTO, ConsignmentTrayUseRecord>();
            #endregion
        }      
    
    }
}
