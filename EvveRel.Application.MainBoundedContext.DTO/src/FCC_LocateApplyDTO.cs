/*
 * Holds one locate-apply record as a flat set of settable properties for carrying data between
 * layers. Its only behaviour is its text form. Nullable value-type properties can stay unset,
 * while the plain int stays non-nullable.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;


namespace EvveRel.Application.MainBoundedContext.DTO
{
	public class FCC_LocateApplyDTO
    {
        public string LocateApplyId { get; set; }
        /// <summary>
        /// Unlike the nullable UserEeid, this is a plain int, so an unset value reads as 0 rather
        /// than null.
        /// </summary>
        public int CompanyUserId { get; set; }
        public string LineId { get; set; }
        public string StartLocation { get; set; }
        public string ArrivalLocation { get; set; }
        public long? VehicleId { get; set; }
        public string VehicleNumber { get; set; }
        public string TrailerNumber { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }
        public string StaffId { get; set; }
        public string StaffName { get; set; }
        public string MobileUserId { get; set; }
        public int? UserEeid { get; set; }
        public string DriverId { get; set; }
        public string AttendantName { get; set; }
        public string ApplyMode { get; set; }
        /// <summary>
        /// Every timestamp is nullable, so an unset time stays null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? InputTime { get; set; }
        public DateTime? SelectTime { get; set; }
        public DateTime? DeleteTime { get; set; }
        public DateTime? RefuseTime { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string StartAddress { get; set; }
        public string EndAddress { get; set; }
        public DateTime? LastModifyTime { get; set; }
        public short? AgainCount { get; set; }
        public string VoyageNumber { get; set; }
        /// <summary>
        /// Delegates to the generic GetString helper, passing this DTO's own type, so the text form
        /// is built there.
        /// </summary>
        public override string ToString()
        {
            return this.GetString<FCC_LocateApplyDTO>();
        }

    }
}
