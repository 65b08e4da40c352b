/*
 * Settles one consignment's delivery service fee by passing the base form its note number, the
 * Take check type and a one-item list of the DTO.
 */
namespace evverel
{
    using System.Collections.Generic;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 送货服务费结算：提交一单的网点结算
    /// </summary>
    public class ConclusionOfDeliveryFeeForm : ConclusionOfDeliveryFeeContrnsForm
    {
        public ConclusionOfDeliveryFeeForm(StationConcludeConsignmentDTO dto)
            : base(dto.ConsignmentNoteNumber, StateEnum.CheckType.Take, new List<StationConcludeConsignmentDTO> { dto })
        {
        }
    }
}
