/*
 * Declares a set of static AutoMapper member-configuration callbacks on a Profile subclass, one or
 * more per domain entity or DTO type. Each field is an Action that receives an
 * IMemberConfigurationExpression for its source type, so whatever delegate is assigned decides how
 * that type's members are configured. Being static, the fields are shared by every instance of the
 * profile and are null until assigned, so any call through them needs an assignment first or a
 * null check.
 */
using System;
using AutoMapper;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Domain.MainBoundedContext.Entities;
namespace velmenia
{
    internal partial class AutoToLowerMapping : Profile
    {
        /// <summary>
        /// Most concepts appear as an entity/DTO pair, such as ConsignmentNoteDetailDTO here and
        /// ConsignmentNoteDetail below. This gives each direction its own member rules.
        /// </summary>
        static Action<IMemberConfigurationExpression<ConsignmentNoteDetailDTO>> _ConsignmentNoteDetailDTO;
        /// <summary>
        /// This field and the next have the same ConsignmentNoteDTO type, so only the field name
        /// tells them apart. Swapping the two would apply one mapping's member rules to the other
        /// without any compile error.
        /// </summary>
        static Action<IMemberConfigurationExpression<ConsignmentNoteDTO>> _ConsignmentNoteDTO_From_CreateOrModifyXXXCommand;
        static Action<IMemberConfigurationExpression<ConsignmentNoteDTO>> _ConsignmentNoteDTO_From_CreateOrModifyXXX;
        static Action<IMemberConfigurationExpression<ConsignmentNoteDetail>> _ConsignmentNoteDetail;
        /// <summary>
        /// ConsignmentNote has four callbacks in this class: this one, the next one, and two
        /// further down. Each is a separate delegate, so changing one leaves the others'
        /// configuration as it was.
        /// </summary>
        static Action<IMemberConfigurationExpression<ConsignmentNote>> _ConsignmentNote;
        static Action<IMemberConfigurationExpression<ConsignmentNote>> _ConsignmentNote_from_ConsignmentNoteProperty;
        static Action<IMemberConfigurationExpression<GoodsDTO>> _GoodsDTO;
        static Action<IMemberConfigurationExpression<PickUpNote>> _PickUpNote;
        static Action<IMemberConfigurationExpression<PickUpNoteDTO>> _PickUpNoteDTO;
        static Action<IMemberConfigurationExpression<StaffLogDTO>> _StaffLogDTO;
        static Action<IMemberConfigurationExpression<StaffLog>> _StaffLog;
        static Action<IMemberConfigurationExpression<LoadingNoteDTO>> _LoadingNoteDTO;
        static Action<IMemberConfigurationExpression<LoadingNote>> _LoadingNote;
        static Action<IMemberConfigurationExpression<OutsourcingNoteDTO>> _OutsourcingNoteDTO;
        static Action<IMemberConfigurationExpression<OutsourcingNote>> _OutsourcingNote;
        static Action<IMemberConfigurationExpression<ReconsignmentNoteDTO>> _ReconsignmentNoteDTO;
        static Action<IMemberConfigurationExpression<ReconsignmentNote>> _ReconsignmentNote;
        static Action<IMemberConfigurationExpression<CashReport>> _CashReport;
        static Action<IMemberConfigurationExpression<CashReportDTO>> _CashReportDTO;


        static Action<IMemberConfigurationExpression<VehicleDTO>> _VehicleDTO;
        static Action<IMemberConfigurationExpression<Vehicle>> _Vehicle;

        /// <summary>
        /// The report types also come in entity/DTO pairs, each with a single callback per type.
        /// </summary>
        static Action<IMemberConfigurationExpression<ReceiveReport>> _ReceiveReport;
        static Action<IMemberConfigurationExpression<ReceiveReportDTO>> _ReceiveReportDTO;
        static Action<IMemberConfigurationExpression<DeliveryReport>> _DeliveryReport;
        static Action<IMemberConfigurationExpression<DeliveryReportDTO>> _DeliveryReportDTO;
        static Action<IMemberConfigurationExpression<ArrivalReport>> _ArrivalReport;
        static Action<IMemberConfigurationExpression<ArrivalReportDTO>> _ArrivalReportDTO;

        static Action<IMemberConfigurationExpression<FreightInsurancePolicy>> _FreightInsurancePolicy;
        static Action<IMemberConfigurationExpression<FreightInsurancePolicyDTO>> _FreightInsurancePolicyDTO;

        static Action<IMemberConfigurationExpression<LiabilityInsurancePolicy>> _LiabilityInsurancePolicy;
        static Action<IMemberConfigurationExpression<LiabilityInsurancePolicyDTO>> _LiabilityInsurancePolicyDTO;

        static Action<IMemberConfigurationExpression<ReconsignmentInfo>> _ReconsignmentInfo;
        static Action<IMemberConfigurationExpression<ReconsignmentInfoDTO>> _ReconsignmentInfoDTO;
        /// <summary>
        /// PickUpSettlementNote gets two callbacks of the same type, and so does
        /// PickUpSettlementNoteDTO below. In each pair the sub-prefixed field differs only by name.
        /// </summary>
        static Action<IMemberConfigurationExpression<PickUpSettlementNote>> _subPickUpSettlementNote;
        static Action<IMemberConfigurationExpression<PickUpSettlementNote>> _PickUpSettlementNote;

        static Action<IMemberConfigurationExpression<PickUpSettlementNoteDTO>> _subPickUpSettlementNoteDTO;
        static Action<IMemberConfigurationExpression<PickUpSettlementNoteDTO>> _PickUpSettlementNoteDTO;
        static Action<IMemberConfigurationExpression<StationConcludeLoading>> _StationConcludeLoading;
        static Action<IMemberConfigurationExpression<StationConcludeLoadingDTO>> _StationConcludeLoadingDTO;
        /// <summary>
        /// Driver has two callbacks of identical type, and so does DriverDTO. Picking the wrong
        /// field at a call site still compiles but applies the other configuration.
        /// </summary>
        static Action<IMemberConfigurationExpression<Driver>> _Driver;
        static Action<IMemberConfigurationExpression<Driver>> _Driver_from_ConsignmentNoteProperty;


        static Action<IMemberConfigurationExpression<DriverDTO>> _DriverDTO_from_Driver;
        static Action<IMemberConfigurationExpression<DriverDTO>> _DriverDTO;

        /// <summary>
        /// These callbacks cover ConsignmentNote and App_ConsignmentNote in both directions. There
        /// are two fields on each side, so four delegates must stay consistent if the members of
        /// either type change.
        /// </summary>
        static Action<IMemberConfigurationExpression<ConsignmentNote>> _ConsignmentNote_From_App_ConsignmentNote;
        static Action<IMemberConfigurationExpression<ConsignmentNote>> _ConsignmentNote_From_App_ConsignmentNote_Property;
        static Action<IMemberConfigurationExpression<App_ConsignmentNote>> _App_ConsignmentNote;
        static Action<IMemberConfigurationExpression<App_ConsignmentNote>> _App_ConsignmentNote_From_ConsignmentNote;

        /// <summary>
        /// Each CPIC policy type and its DTO carries a plain callback and a from_ConsignmentNote
        /// one. That makes four per policy kind here and four again for the liability policy below.
        /// </summary>
        static Action<IMemberConfigurationExpression<FreightInsurancePolicyCPIC>> _FreightInsurancePolicyCPIC;
        static Action<IMemberConfigurationExpression<FreightInsurancePolicyCPIC>> _FreightInsurancePolicyCPIC_from_ConsignmentNote;
        static Action<IMemberConfigurationExpression<FreightInsurancePolicyCPICDTO>> _FreightInsurancePolicyCPICDTO;
        static Action<IMemberConfigurationExpression<FreightInsurancePolicyCPICDTO>> _FreightInsurancePolicyCPICDTO_from_ConsignmentNote;

        static Action<IMemberConfigurationExpression<LiabilityInsurancePolicyCPIC>> _LiabilityInsurancePolicyCPIC;
        static Action<IMemberConfigurationExpression<LiabilityInsurancePolicyCPIC>> _LiabilityInsurancePolicyCPIC_from_ConsignmentNote;
        static Action<IMemberConfigurationExpression<LiabilityInsurancePolicyCPICDTO>> _LiabilityInsurancePolicyCPICDTO;
        static Action<IMemberConfigurationExpression<LiabilityInsurancePolicyCPICDTO>> _LiabilityInsurancePolicyCPICDTO_from_ConsignmentNote;

        /// <summary>
        /// FCC_Line and FCC_LineDTO repeat the CPIC layout: one plain callback and one
        /// From_ConsignmentNote callback per type, each of the same generic type as its partner.
        /// </summary>
        static Action<IMemberConfigurationExpression<FCC_Line>> _FCC_Line;
        static Action<IMemberConfigurationExpression<FCC_Line>> _FCC_Line_From_ConsignmentNote;
        static Action<IMemberConfigurationExpression<FCC_LineDTO>> _FCC_LineDTO;
        static Action<IMemberConfigurationExpression<FCC_LineDTO>> _FCC_LineDTO_From_ConsignmentNote;
    }
}
