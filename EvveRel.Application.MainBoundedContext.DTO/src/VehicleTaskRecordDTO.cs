/*
 * Carries one vehicle task record as plain get/set properties: the vehicle, the note it served
 * (id, number and type), the station, the driver and an optional fee. TaskRecordId and VehicleId
 * are non-nullable longs, so an unset one reads as 0.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class VehicleTaskRecordDTO
    {
        public Int64 TaskRecordId
        {
            get;
            set;
        }
        public Int64 VehicleId
        {
            get;
            set;
        }
        public DateTime? TaskTime
        {
            get;
            set;
        }
        public String NoteId
        {
            get;
            set;
        }
        public String NoteNumber
        {
            get;
            set;
        }
        public String NoteType
        {
            get;
            set;
        }
        public String StationId
        {
            get;
            set;
        }
        public String StationName
        {
            get;
            set;
        }
        public String DriverName
        {
            get;
            set;
        }
        public String DriverMobile
        {
            get;
            set;
        }
        /// <summary>
        /// A null VehicleFee means no fee was given, not a fee of zero.
        /// </summary>
        public Decimal? VehicleFee
        {
            get;
            set;
        }
        public String TaskState
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the same GetString extension as ConsignmentNoteSplitRecordDTO.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
