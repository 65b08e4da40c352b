/*
 * Holds member-mapping callbacks for this AutoMapper profile between the liability-insurance
 * policy and FCC line entities and their DTOs. Each static helper takes a member configuration for
 * one source type and points the destination member at that source's detail collection. The
 * helpers come in pairs with identical bodies, so either helper of a pair configures a member the
 * same way.
 */
namespace EvveRel.Application.MainBoundedContext.AutoMapper
{
    using global::AutoMapper;
    using EvveRel.Application.MainBoundedContext.DTO;
    using EvveRel.Domain.MainBoundedContext.Entities;

    internal partial class MyProfile : Profile
    {
        /// <summary>
        /// MethodImplOptions.NoInlining stops the JIT from inlining this method into its caller,
        /// and every helper below carries the same attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void MapPolicyEntityDetails1(IMemberConfigurationExpression<LiabilityInsurancePolicyCPIC> f)
        {
            // MapFrom fills the destination member from the entity's CPIC detail collection, and
            // AutoMapper converts each element through a map registered for the element types.
            f.MapFrom(src => src.LiabilityInsuranceDetailCPICs);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void MapPolicyEntityDetails2(IMemberConfigurationExpression<LiabilityInsurancePolicyCPIC> f)
        {
            f.MapFrom(src => src.LiabilityInsuranceDetailCPICs);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void MapPolicyDtoDetails1(IMemberConfigurationExpression<LiabilityInsurancePolicyCPICDTO> f)
        {
            // When the DTO is the source, the details come from LiabilityInsuranceDetailList
            // rather than the entity-side property name.
            f.MapFrom(src => src.LiabilityInsuranceDetailList);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void MapPolicyDtoDetails2(IMemberConfigurationExpression<LiabilityInsurancePolicyCPICDTO> f)
        {
            f.MapFrom(src => src.LiabilityInsuranceDetailList);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void MapLineEntityDetails1(IMemberConfigurationExpression<FCC_Line> f)
        {
            // FCC_Line sources supply their details from FCC_LineDetail.
            f.MapFrom(src => src.FCC_LineDetail);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void MapLineEntityDetails2(IMemberConfigurationExpression<FCC_Line> f)
        {
            f.MapFrom(src => src.FCC_LineDetail);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void MapLineDtoDetails1(IMemberConfigurationExpression<FCC_LineDTO> f)
        {
            // FCC_LineDTO sources read FCC_LineDetailDTOList, the DTO-side counterpart of
            // FCC_LineDetail.
            f.MapFrom(src => src.FCC_LineDetailDTOList);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void MapLineDtoDetails2(IMemberConfigurationExpression<FCC_LineDTO> f)
        {
            f.MapFrom(src => src.FCC_LineDetailDTOList);
        }
    }
}
