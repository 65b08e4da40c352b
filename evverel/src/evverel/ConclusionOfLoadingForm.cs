/*
 * Settles one trunk-line loading note by passing the base form its loading note number, the Pickup
 * check type and a one-item list of the DTO.
 */
namespace evverel
{
    using System.Collections.Generic;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 装货（干线）结算：提交一单的网点结算（isArrival：到货岗）
    /// </summary>
    public class ConclusionOfLoadingForm : ConclusionOfDeliveryFeeContrnsForm
    {
        public ConclusionOfLoadingForm(bool isArrival, StationConcludeLoadingDTO dto)
            : base(dto.LoadingNoteNumber, StateEnum.CheckType.Pickup, new List<StationConcludeLoadingDTO> { dto })
        {
        }
    }
}
