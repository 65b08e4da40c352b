/*
 * Holds a transport area record that stores each arrival station's id and name side by side, so
 * nothing here keeps the two in step.
 */
using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{ 
    public class TransportAreaDTO
    {
    
        public long TransportAreaId { get; set; }
    
        public int CompanyUserId { get; set; }
    
        public string StationId { get; set; }
    
        public string StaffId { get; set; }
    
        public string TransportAreaType { get; set; }
    
        public string AreaName { get; set; }
    
        /// <summary>
        /// Nullable, so an unset input time is null rather than DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> InputTime { get; set; }
    
        public string ArrivalStationId { get; set; }

        public string ArrivalStationName { get; set; }
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
