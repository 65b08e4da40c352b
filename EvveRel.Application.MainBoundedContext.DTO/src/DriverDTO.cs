/*
 * Holds a driver's record as plain settable properties for passing between layers: identity,
 * licence, contact, station and staff assignment, last known position and speed, timestamps, and a
 * list of driving records. Nothing is validated or computed here. ToString passes the whole object
 * to RefectionExtensionMethod.GetString.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class DriverDTO
    {
		public string DriverId { get; set; }
		
		/// <summary>
		/// This is a non-nullable int, so it reads 0 when never set, unlike the nullable ids and
		/// times.
		/// </summary>
		public int CompanyUserId { get; set; }
		
		public string DriverName { get; set; }
		
		public string DriverSex { get; set; }
		
		public DateTime? Birthday { get; set; }
		
		public string Household { get; set; }
		
		public string IdCard { get; set; }
		
		public string DriveLicence { get; set; }
		
		/// <summary>
		/// Both validity bounds are strings, so this object does no date parsing or range check on
		/// them.
		/// </summary>
		public string ValidityStart { get; set; }
		
		public string ValidityEnd { get; set; }
		
		public string ContactPhone { get; set; }
		
		public string CurrentVehicleNumber { get; set; }
		
		public string MobileUserId { get; set; }
		
		public int? UserEeid { get; set; }
		
		public string MobileState { get; set; }
		
		public DateTime? InputTime { get; set; }
		
		public DateTime? LastModifyTime { get; set; }
		
		public DateTime? DeleteTime { get; set; }
		
		public int? DrivingCount { get; set; }
		
		public string StationId { get; set; }
		
		public string StationName { get; set; }
		
		public string StaffId { get; set; }
		
		public string StaffName { get; set; }
		
		public decimal? Longitude_m { get; set; }
		
		public decimal? Latitude_m { get; set; }
		
		public decimal? Speed { get; set; }
		
		public DateTime? LastTimeApp { get; set; }
		
		/// <summary>
		/// This list is not initialized, so it stays null until a caller assigns one.
		/// </summary>
		public List<DrivingRecordDTO> DrivingRecordList { get; set; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
