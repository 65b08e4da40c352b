/*
 * Holds a package record as plain settable properties, keyed by a long PackageId with a separate
 * string PackageCode, and renders its text through GetString.
 */
using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{ 
    public class PackageDTO
    {
    
        public long PackageId { get; set; }
    
        public int CompanyUserId { get; set; }
    
        public string PackageName { get; set; }
    
        public string StationId { get; set; }
    
        public string StaffId { get; set; }
    
        /// <summary>
        /// Null when no input time was set.
        /// </summary>
        public Nullable<DateTime> InputTime { get; set; }
    
        public string PackageCode { get; set; }
    
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
