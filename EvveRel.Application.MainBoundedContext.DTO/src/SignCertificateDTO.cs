/*
 * Holds a sign certificate record with the package record's shape minus a code: ids, name,
 * station, staff and an optional input time.
 */
using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{ 
    public class SignCertificateDTO
    {
    
        public long SignCertificateId { get; set; }
    
        public int CompanyUserId { get; set; }
    
        public string SignCertificateName { get; set; }
    
        public string StationId { get; set; }
    
        public string StaffId { get; set; }
    
        public Nullable<DateTime> InputTime { get; set; }    
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
