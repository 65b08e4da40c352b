/*
 * Settles one reconsignment note by passing the base form its note number, the
 * ReconsignmentConfirm check type and a one-item list of the DTO.
 */
namespace evverel
{
    using System.Collections.Generic;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 中转结算：提交一单的网点结算
    /// </summary>
    public class ConclusionOfReconsignmentForm : ConclusionOfDeliveryFeeContrnsForm
    {
        public ConclusionOfReconsignmentForm(StationConcludeReconsignmentDTO dto)
            : base(dto.ReconsignmentNoteNumber, StateEnum.CheckType.ReconsignmentConfirm, new List<StationConcludeReconsignmentDTO> { dto })
        {
        }
    }
}
