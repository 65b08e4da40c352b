/*
 * Settles one consignment for the station by passing the base settlement form its note number, the
 * Receipt check type and a one-item list of the DTO.
 */
namespace evverel
{
    using System.Collections.Generic;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 运单结算：提交一单的网点结算
    /// </summary>
    public class ConclusionOfConsignmentForm : ConclusionOfDeliveryFeeContrnsForm
    {
        public ConclusionOfConsignmentForm(StationConcludeConsignmentDTO dto)
            : base(dto.ConsignmentNoteNumber, StateEnum.CheckType.Receipt, new List<StationConcludeConsignmentDTO> { dto })
        {
        }
    }
}
