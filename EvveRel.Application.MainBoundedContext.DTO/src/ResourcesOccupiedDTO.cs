/*
 * Carries one resource-occupation record as plain settable properties: the resource, company user,
 * staff member, station, and when and how it was occupied.
 */
using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class ResourcesOccupiedDTO
    {
        public string ResourcesOccupiedId { get; set; }

        public int CompanyUserId { get; set; }

        /// <summary>
        /// Nullable, so a record may leave the resource type unset, as it may the occupation time
        /// and type.
        /// </summary>
        public short? ResourceType { get; set; }

        public string ResourceId { get; set; }

        public string ResourceName { get; set; }

        public DateTime? OccupiedTime { get; set; }

        public short? OccupiedType { get; set; }

        public string StaffId { get; set; }

        public string StaffName { get; set; }

        public string StationId { get; set; }

        public string StationName { get; set; }

        public override string ToString()
        {
            // GetString must be an extension method from an imported namespace, since the class
            // declares no base type that has it.
            return this.GetString();
        }
    }
}
