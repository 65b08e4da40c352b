/*
 * Supplies small AutoMapper member-option helpers to the Profiles profile. Each one tells
 * AutoMapper to fill a member from a single header object's collection of detail rows. Most come
 * in pairs for each document kind. The domain-entity side reads a TrackableCollection of detail
 * entities, and the DTO side reads a List of detail DTOs, so the header-to-detail nesting can be
 * carried in either direction. A helper only records a source expression on the member
 * configuration, and AutoMapper evaluates it when a map using that helper runs, so the helpers
 * share no state and need no call order.
 */
using AutoMapper;
using System.Collections.Generic;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Domain.MainBoundedContext.Entities;

namespace EvveRel.Application.MainBoundedContext.AutoMapper
{
  internal partial class Profiles : Profile
     {
          /// <summary>
          /// NoInlining keeps the JIT from folding this helper into its caller, so each helper
          /// stays a separate method at run time. Every helper below carries the same attribute.
          /// </summary>
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure1(IMemberConfigurationExpression<CashReport> map)
          {
               // The source is the CashReport entity. The generic argument fixes the member type
               // as TrackableCollection<CashReportDetail>, so converting its elements needs a map
               // for CashReportDetail to be registered.
               map.MapFrom<TrackableCollection<CashReportDetail>>(p => p.CashReportDetails);
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure2(IMemberConfigurationExpression<CashReportDTO> map)
          {
               // This is the opposite direction to Configure1: it reads the DTO's List, so its
               // elements need a map from CashReportDetailDTO.
               map.MapFrom<List<CashReportDetailDTO>>(p => p.CashReportDetailList);
          }
          //车俩
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure3(IMemberConfigurationExpression<VehicleDTO> map)
          {
               // The vehicle pair is listed DTO first. This helper reads task records from the DTO
               // side.
               map.MapFrom<List<VehicleTaskRecordDTO>>(p => p.VehicleTaskRecordList);
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure4(IMemberConfigurationExpression<Vehicle> map)
          {
               // This is the entity-side counterpart of Configure3, reading the tracked
               // task-record collection.
               map.MapFrom<TrackableCollection<VehicleTaskRecord>>(p => p.VehicleTaskRecords);
          }
          //收货
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure5(IMemberConfigurationExpression<ReceiveReport> map)
          {
               // The receive-report entity supplies its tracked detail rows.
               map.MapFrom<TrackableCollection<ReceiveReportDetail>>(p => p.ReceiveReportDetails);
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure6(IMemberConfigurationExpression<ReceiveReportDTO> map)
          {
               // The receive-report DTO supplies its detail list.
               map.MapFrom<List<ReceiveReportDetailDTO>>(p => p.ReceiveReportDetailList);
          }
          //发货
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure7(IMemberConfigurationExpression<DeliveryReport> map)
          {
               // The delivery-report entity supplies its tracked detail rows.
               map.MapFrom<TrackableCollection<DeliveryReportDetail>>(p => p.DeliveryReportDetails);
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure8(IMemberConfigurationExpression<DeliveryReportDTO> map)
          {
               // The delivery-report DTO supplies its detail list.
               map.MapFrom<List<DeliveryReportDetailDTO>>(p => p.DeliveryReportDetailList);
          }
          //到达
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure9(IMemberConfigurationExpression<ArrivalReport> map)
          {
               // The arrival-report entity supplies its tracked detail rows.
               map.MapFrom<TrackableCollection<ArrivalReportDetail>>(p => p.ArrivalReportDetails);
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure10(IMemberConfigurationExpression<ArrivalReportDTO> map)
          {
               // The arrival-report DTO supplies its detail list.
               map.MapFrom<List<ArrivalReportDetailDTO>>(p => p.ArrivalReportDetailList);
          }

          //货物战争险
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure11(IMemberConfigurationExpression<FreightInsurancePolicy> map)
          {
               // Freight insurance policy entity: the detail type is FreightInsuranceDetail, which
               // drops the Policy word used in the header name.
               map.MapFrom<TrackableCollection<FreightInsuranceDetail>>(p => p.FreightInsuranceDetails);
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure12(IMemberConfigurationExpression<FreightInsurancePolicyDTO> map)
          {
               // The freight insurance DTO reads FreightInsuranceDetailList.
               map.MapFrom<List<FreightInsuranceDetailDTO>>(p => p.FreightInsuranceDetailList);
          }
          //货物责任险
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure13(IMemberConfigurationExpression<LiabilityInsurancePolicy> map)
          {
               // The liability insurance policy entity reads its tracked detail rows.
               map.MapFrom<TrackableCollection<LiabilityInsuranceDetail>>(p => p.LiabilityInsuranceDetails);
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure14(IMemberConfigurationExpression<LiabilityInsurancePolicyDTO> map)
          {
               // The liability insurance DTO reads LiabilityInsuranceDetailList.
               map.MapFrom<List<LiabilityInsuranceDetailDTO>>(p => p.LiabilityInsuranceDetailList);
          }

          //改配
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure15(IMemberConfigurationExpression<ReconsignmentInfo> map)
          {
               // The reconsignment entity reads its tracked detail rows.
               map.MapFrom<TrackableCollection<ReconsignmentInfoDetail>>(p => p.ReconsignmentInfoDetails);
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure16(IMemberConfigurationExpression<ReconsignmentInfoDTO> map)
          {
               // The reconsignment DTO reads its detail list.
               map.MapFrom<List<ReconsignmentInfoDetailDTO>>(p => p.ReconsignmentInfoDetailList);
          }

          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private static void Configure17(IMemberConfigurationExpression<PickUpSettlementNote> map)
          {
               // PickUpSettlementNote takes its collection from PickUpSettlementFeeDetails, fee
               // rows, and not from a property named after the note itself.
               map.MapFrom<TrackableCollection<PickUpSettlementFeeDetail>>(p => p.PickUpSettlementFeeDetails);
          }

      }
}
