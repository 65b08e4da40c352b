/*
 * Settles one pick-up settlement note by passing the base form its note number, the PickUp check
 * type and a one-item list of the DTO.
 */
namespace evverel
{
    using System.Collections.Generic;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 提货结算：提交一张接货结算单的网点结算
    /// </summary>
    public class ConclusionOfPickUpForm : ConclusionOfDeliveryFeeContrnsForm
    {
        public ConclusionOfPickUpForm(StationConcludePickUpDTO dto)
            : base(dto.PickUpSettlementNoteNumber, StateEnum.CheckType.PickUp, new List<StationConcludePickUpDTO> { dto })
        {
        }
    }
}
