/*
 * Registers AutoMapper conversions in both directions between the application DTOs and the domain
 * entities for staff logs, consignment notes and their details, pick-up, loading, outsourcing and
 * reconsignment notes, and goods. Where a member's name differs between the two sides, the
 * constructor passes a static helper (or an inline lambda) to ForMember, and that helper calls
 * MapFrom to name the source member. Each remaining member is matched by AutoMapper's own name
 * convention. Nested collections are converted element by element through the detail-type maps
 * registered in the same constructor.
 */
using System.Linq.Expressions;
using AutoMapper;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Domain.MainBoundedContext.Entities;

namespace DtoMapping
{
    partial class DtoMappingProfile : Profile
    {
        /// <summary>
        /// Each CreateMap call defines only one direction, so every pair appears twice: once from
        /// DTO to entity and once back. A member renamed on only one of these lines would map in
        /// one direction and silently stay unset in the other.
        /// </summary>
        public DtoMappingProfile()
        {
            // The entity spells its member staffId and the DTO spells it StaffId. The helpers on
            // this line and the next pin each one to the other explicitly, in both directions,
            // rather than relying on name matching.
            CreateMap<StaffLogDTO, StaffLog>().ForMember( f => f.staffId , MapStaffLogDtoStaffId);
            CreateMap<StaffLog, StaffLogDTO>().ForMember( f => f.StaffId , MapStaffLogStaffId);
            // The DTO's ConsignmentTrayDetailList and ConsignmentNoteDetailList fill the entity's
            // ConsignmentTrayDetails and ConsignmentNoteDetails. Their elements are converted
            // through the tray-detail and note-detail maps registered further down.
            CreateMap<ConsignmentNoteDTO, ConsignmentNote>().ForMember( f => f.ConsignmentTrayDetails , MapConsignmentTrayDetailList).ForMember( f => f.ConsignmentNoteDetails , MapConsignmentNoteDetailList);
            CreateMap<ConsignmentNote, ConsignmentNoteDTO>().ForMember( f => f.ConsignmentTrayDetailList , MapConsignmentTrayDetails).ForMember( f => f.ConsignmentNoteDetailList , MapConsignmentNoteDetails);
            CreateMap<ConsignmentNoteDetailDTO, ConsignmentNoteDetail>().ForMember( f => f.OtherFeeDetails , MapOtherFeeDetailList);
            CreateMap<ConsignmentNoteDetail, ConsignmentNoteDetailDTO>().ForMember( f => f.OtherFeeDetailList , MapOtherFeeDetails);
            CreateMap<PickUpNote, PickUpNoteDTO>().ForMember( f => f.PickUpNoteDetailList , MapPickUpNoteDetails);
            CreateMap<PickUpNoteDTO, PickUpNote>().ForMember( f => f.PickUpNoteDetails , MapPickUpNoteDetailList);
            // Detail types with no ForMember rely entirely on matching member names. A property
            // renamed on only one side is skipped rather than mapped.
            CreateMap<PickUpNoteDetail, PickUpNoteDetailDTO>();
            CreateMap<PickUpNoteDetailDTO, PickUpNoteDetail>();
            CreateMap<GoodsDTO, Goods>().ForMember( f => f.GoodsName , MapGoodsName);
            // The DTO's CargoName comes from the entity's GoodsName. The reverse map on the line
            // above reads GoodsDTO.GoodsName, so a round trip uses GoodsName, not CargoName, as
            // the source.
            CreateMap<Goods, GoodsDTO>().ForMember( f => f.CargoName , u => u.MapFrom(y => y.GoodsName));
            CreateMap<LoadingNote, LoadingNoteDTO>().ForMember( f => f.LoadingNoteDetailList , MapLoadingNoteDetails);
            CreateMap<LoadingNoteDTO, LoadingNote>().ForMember( f => f.LoadingNoteDetails , MapLoadingNoteDetailList);
            CreateMap<LoadingNoteDetail, LoadingNoteDetailDTO>();
            CreateMap<LoadingNoteDetailDTO, LoadingNoteDetail>();
            CreateMap<ConsignmentTrayDetailDTO, ConsignmentTrayDetail>();
            CreateMap<ConsignmentTrayDetail, ConsignmentTrayDetailDTO>();
            CreateMap<OutsourcingNote, OutsourcingNoteDTO>().ForMember( f => f.OutsourcingNoteDetailList , MapOutsourcingNoteDetails);
            CreateMap<OutsourcingNoteDTO, OutsourcingNote>().ForMember( f => f.OutsourcingNoteDetails , MapOutsourcingNoteDetailList);
            CreateMap<OutsourcingNoteDetail, OutsourcingNoteDetailDTO>();
            CreateMap<OutsourcingNoteDetailDTO, OutsourcingNoteDetail>();
            CreateMap<ReconsignmentNote, ReconsignmentNoteDTO>().ForMember( f => f.ReconsignmentNoteDetailList , MapReconsignmentNoteDetails);
            CreateMap<ReconsignmentNoteDTO, ReconsignmentNote>().ForMember( f => f.ReconsignmentNoteDetails , MapReconsignmentNoteDetailList);
            CreateMap<ReconsignmentNoteDetail, ReconsignmentNoteDetailDTO>();
            CreateMap<ReconsignmentNoteDetailDTO, ReconsignmentNoteDetail>();
        }
        /// <summary>
        /// Each helper below has the Action shape that ForMember expects. Its type parameter is the
        /// source type of the map it serves, and its lambda names the member on that source to
        /// read.
        /// </summary>
        static void MapOtherFeeDetailList(IMemberConfigurationExpression<ConsignmentNoteDetailDTO> f)
        {
            f.MapFrom(y => y.OtherFeeDetailList);
        }
        static void MapConsignmentTrayDetailList(IMemberConfigurationExpression<ConsignmentNoteDTO> f)
        {
            f.MapFrom(y => y.ConsignmentTrayDetailList);
        }
        static void MapConsignmentNoteDetailList(IMemberConfigurationExpression<ConsignmentNoteDTO> f)
        {
            f.MapFrom(y => y.ConsignmentNoteDetailList);
        }
        static void MapOtherFeeDetails(IMemberConfigurationExpression<ConsignmentNoteDetail> f)
        {
            f.MapFrom(y => y.OtherFeeDetails);
        }
        static void MapConsignmentTrayDetails(IMemberConfigurationExpression<ConsignmentNote> f)
        {
            f.MapFrom(y => y.ConsignmentTrayDetails);
        }
        static void MapConsignmentNoteDetails(IMemberConfigurationExpression<ConsignmentNote> f)
        {
            f.MapFrom(y => y.ConsignmentNoteDetails);
        }
        /// <summary>
        /// This reads a member with the same name as its destination, so it gives the same result
        /// that name matching would.
        /// </summary>
        static void MapGoodsName(IMemberConfigurationExpression<GoodsDTO> f)
        {
            f.MapFrom(y => y.GoodsName);
        }
        static void MapPickUpNoteDetails(IMemberConfigurationExpression<PickUpNote> f)
        {
            f.MapFrom(y => y.PickUpNoteDetails);
        }
        static void MapPickUpNoteDetailList(IMemberConfigurationExpression<PickUpNoteDTO> f)
        {
            f.MapFrom(y => y.PickUpNoteDetailList);
        }
        static void MapStaffLogDtoStaffId(IMemberConfigurationExpression<StaffLogDTO> f)
        {
            f.MapFrom(y => y.StaffId);
        }
        /// <summary>
        /// This is the reverse of MapStaffLogDtoStaffId: it reads the entity's lowercase staffId
        /// into the DTO's StaffId.
        /// </summary>
        static void MapStaffLogStaffId(IMemberConfigurationExpression<StaffLog> f)
        {
            f.MapFrom(y => y.staffId);
        }
        static void MapLoadingNoteDetailList(IMemberConfigurationExpression<LoadingNoteDTO> f)
        {
            f.MapFrom(y => y.LoadingNoteDetailList);
        }
        static void MapLoadingNoteDetails(IMemberConfigurationExpression<LoadingNote> f)
        {
            f.MapFrom(y => y.LoadingNoteDetails);
        }
        static void MapOutsourcingNoteDetailList(IMemberConfigurationExpression<OutsourcingNoteDTO> f)
        {
            f.MapFrom(y => y.OutsourcingNoteDetailList);
        }
        static void MapOutsourcingNoteDetails(IMemberConfigurationExpression<OutsourcingNote> f)
        {
            f.MapFrom(y => y.OutsourcingNoteDetails);
        }
        static void MapReconsignmentNoteDetailList(IMemberConfigurationExpression<ReconsignmentNoteDTO> f)
        {
            f.MapFrom(y => y.ReconsignmentNoteDetailList);
        }
        /// <summary>
        /// This serves the entity-to-DTO reconsignment map, filling ReconsignmentNoteDetailList
        /// from the entity's ReconsignmentNoteDetails.
        /// </summary>
        static void MapReconsignmentNoteDetails(IMemberConfigurationExpression<ReconsignmentNote> f)
        {
            f.MapFrom(y => y.ReconsignmentNoteDetails);
        }
    }
}
