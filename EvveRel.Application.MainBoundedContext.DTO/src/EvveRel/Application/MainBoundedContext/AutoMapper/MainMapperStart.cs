/*
 * Registers AutoMapper maps between domain entities and their DTOs for settlement notes, station
 * loading, drivers, consignment notes and freight insurance policies. Each method calls the static
 * Mapper.CreateMap, so the maps go into AutoMapper's global configuration, and must run before
 * Mapper.Map is used for these types. Scalar members with equal names match by convention, so
 * ForMember appears only where a child collection's name differs between entity and DTO.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;

using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Domain.MainBoundedContext.Entities;

namespace EvveRel.Application.MainBoundedContext.AutoMapper
{
    internal partial class MainMapperStart : Profile
    {
        /// <summary>
        /// Maps in both directions so a note can be read out to a DTO and written back, e.g.
        /// PickUpSettlementFeeDetails on the entity fills PickUpSettlementFeeDetailList on the DTO
        /// and the reverse.
        /// </summary>
        void CreateMap_PickUpSettlementNote()
        {
            // Collection elements are converted with whatever map is configured for their element
            // types; without one, mapping the note fails at run time.
            Mapper.CreateMap<PickUpSettlementNote, PickUpSettlementNoteDTO>()
                .ForMember(i => i.PickUpSettlementFeeDetailList, opt => opt.MapFrom(i => i.PickUpSettlementFeeDetails))
                .ForMember(i => i.PickUpSettlementTaskDetailList, opt => opt.MapFrom(i => i.PickUpSettlementTaskDetails));

            Mapper.CreateMap<PickUpSettlementNoteDTO, PickUpSettlementNote>()
                .ForMember(i => i.PickUpSettlementFeeDetails, opt => opt.MapFrom(i => i.PickUpSettlementFeeDetailList))
                .ForMember(i => i.PickUpSettlementTaskDetails, opt => opt.MapFrom(i => i.PickUpSettlementTaskDetailList));
        }

        /// <summary>
        /// Same pattern with one renamed detail collection in each direction.
        /// </summary>
        void CreateMap_StationConcludeLoading()
        {
            Mapper.CreateMap<StationConcludeLoading, StationConcludeLoadingDTO>()
                .ForMember(i => i.StationConcludeLoadingDetailList, opt => opt.MapFrom(i => i.StationConcludeLoadingDetails));

            Mapper.CreateMap<StationConcludeLoadingDTO, StationConcludeLoading>()
                .ForMember(i => i.StationConcludeLoadingDetails, opt => opt.MapFrom(i => i.StationConcludeLoadingDetailList));
        }

        void CreateMap_ESBDriver()
        {
            Mapper.CreateMap<Driver, DriverDTO>()
                .ForMember(i => i.DrivingRecordList, opt => opt.MapFrom(i => i.DrivingRecords));
            // Driver feeds two DTO shapes, both filling DrivingRecordList from DrivingRecords;
            // only DriverDTO is mapped back to Driver here.
            Mapper.CreateMap<Driver, App_DriverDTO>()
                .ForMember(i => i.DrivingRecordList, opt => opt.MapFrom(i => i.DrivingRecords));

            Mapper.CreateMap<DriverDTO, Driver>()
                .ForMember(i => i.DrivingRecords, opt => opt.MapFrom(i => i.DrivingRecordList));
            Mapper.CreateMap<DriverDTO, Driver>()
                .ForMember(i => i.DrivingRecords, opt => opt.MapFrom(i => i.DrivingRecordList));
        }

        void CreateMap_ESBConsignmentNote()
        {
            Mapper.CreateMap<ConsignmentNote, ConsignmentNoteDTO>()
                .ForMember(i => i.ConsignmentNoteDetailList, opt => opt.MapFrom(i => i.ConsignmentNoteDetails));

            Mapper.CreateMap<ConsignmentNote, ConsignmentNoteDTO>()
                .ForMember(i => i.ConsignmentNoteDetailList, opt => opt.MapFrom(i => i.ConsignmentNoteDetails));

            // The source collection here is the singular-named App_ConsignmentNoteDetail, yet it
            // still fills ConsignmentNoteDetailList.
            Mapper.CreateMap<App_ConsignmentNote, App_ConsignmentNoteDTO>()
                .ForMember(i => i.ConsignmentNoteDetailList, opt => opt.MapFrom(i => i.App_ConsignmentNoteDetail));

            Mapper.CreateMap<App_ConsignmentNote, App_ConsignmentNoteDTO>()
                .ForMember(i => i.ConsignmentNoteDetailList, opt => opt.MapFrom(i => i.App_ConsignmentNoteDetail));
        }

        /// <summary>
        /// The policy maps to both the standard and App_ DTOs; the reverse direction targets only
        /// FreightInsurancePolicyCPICDTO.
        /// </summary>
        void CreateMap_ESBFreightInsurancePolicyCPIC()
        {
            Mapper.CreateMap<FreightInsurancePolicyCPIC, FreightInsurancePolicyCPICDTO>()
                .ForMember(i => i.FreightInsuranceDetailList, opt => opt.MapFrom(i => i.FreightInsuranceDetailCPICs));

            Mapper.CreateMap<FreightInsurancePolicyCPIC, App_FreightInsurancePolicyCPICDTO>()
                .ForMember(i => i.FreightInsuranceDetailList, opt => opt.MapFrom(i => i.FreightInsuranceDetailCPICs));

            Mapper.CreateMap<FreightInsurancePolicyCPICDTO, FreightInsurancePolicyCPIC>()
                .ForMember(i => i.FreightInsuranceDetailCPICs, opt => opt.MapFrom(i => i.FreightInsuranceDetailList));

            Mapper.CreateMap<FreightInsurancePolicyCPICDTO, FreightInsurancePolicyCPIC>()
                .ForMember(i => i.FreightInsuranceDetailCPICs, opt => opt.MapFrom(i => i.FreightInsuranceDetailList));
        }
    }
}
