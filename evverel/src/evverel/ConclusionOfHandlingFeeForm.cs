/*
 * Settles a handling fee for one trunk-line loading note or one outsourcing note. The DTO's
 * loading part decides the case: when it is present, the Pickup check type is used, otherwise the
 * Outsourcing check type. The chosen part is wrapped in a one-item list with its departure or
 * arrival type changed to the matching handling type.
 */
namespace evverel
{
    using System.Collections.Generic;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 手续费（装卸车费）结算：提交该单（干线或外发）的网点结算，结算类别为装卸车费
    /// </summary>
    public class ConclusionOfHandlingFeeForm : ConclusionOfDeliveryFeeContrnsForm
    {
        public ConclusionOfHandlingFeeForm(StationConcludeHandlingDTO dto)
            : base(dto.NoteNumber, dto.StationConcludeLoadingDTO != null ? StateEnum.CheckType.Pickup : StateEnum.CheckType.Outsourcing, Handling(dto))
        {
        }

        private static object Handling(StationConcludeHandlingDTO dto)
        {
            string departure = ((int)StateEnum.StationConcludeType.DepartureHandling).ToString(), arrival = ((int)StateEnum.StationConcludeType.ArrivalHandling).ToString();
            if (dto.StationConcludeLoadingDTO != null)
            {
                StationConcludeLoadingDTO l = dto.StationConcludeLoadingDTO;
                // LoadingDeparture becomes DepartureHandling. Any other value, null included,
                // becomes ArrivalHandling. The change is written into the DTO the caller passed
                // in.
                l.StationConcludeType = l.StationConcludeType == ((int)StateEnum.StationConcludeType.LoadingDeparture).ToString() ? departure : arrival;
                return new List<StationConcludeLoadingDTO> { l };
            }
            // Reached only when there is no loading part, so the outsourcing part is used, mapped
            // the same way from OutsourcingDeparture.
            StationConcludeOutsourcingDTO o = dto.StationConcludeOutsourcingDTO;
            o.StationConcludeType = o.StationConcludeType == ((int)StateEnum.StationConcludeType.OutsourcingDeparture).ToString() ? departure : arrival;
            return new List<StationConcludeOutsourcingDTO> { o };
        }
    }
}
