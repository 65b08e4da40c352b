/*
 * Settles one outsourcing note by passing the base form its outsourcing note number, the
 * Outsourcing check type and a one-item list of the DTO.
 */
namespace evverel
{
    using System.Collections.Generic;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 外发结算：提交一单的网点结算（isArrival：到货岗）
    /// </summary>
    public class ConclusionOfOutsourcingForm : ConclusionOfDeliveryFeeContrnsForm
    {
        public ConclusionOfOutsourcingForm(bool isArrival, StationConcludeOutsourcingDTO dto)
            : base(dto.OutsourcingNoteNumber, StateEnum.CheckType.Outsourcing, new List<StationConcludeOutsourcingDTO> { dto })
        {
        }
    }
}
