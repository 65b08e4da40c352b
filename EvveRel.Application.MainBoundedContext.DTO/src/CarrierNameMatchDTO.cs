/*
 * Groups a company user id, station id, partner carrier name and contact fields as settable
 * properties without checks, and its ToString defers to RefectionExtensionMethod.GetString.
 */
using System;
using System.Text;

using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 物流商与第三方物流商姓名对应
    ///</summary>
    public class CarrierNameMatchDTO
    {
        public System.Int32 CompanyUserId { get; set; }
        public System.String StationId { get; set; }
        public System.String CarrierPartnerName { get; set; }
        public System.String ContactName { get; set; }
        public System.String ContactMobile { get; set; }
        public System.String ContactPhone { get; set; }

        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
