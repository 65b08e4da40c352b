/*
 * Links a loading note to a station for one company user, with an optional time and vehicle fee.
 */
using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class LoadingNoteStationDTO
    {
        public int CompanyUserId { get; set; }
        public string LoadingNoteNumber { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }
        public DateTime? DataTime { get; set; }
        public decimal? PayVehicleFee { get; set; }
    }
}
