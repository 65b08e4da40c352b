/*
 * Holds one station's SMS signature together with who set it and when, as settable properties, and
 * its ToString delegates to RefectionExtensionMethod.GetString.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;
namespace EvveRel.Application.MainBoundedContext.DTO{
    public class StationSmsSignatureDTO
    {
        public string StationId { get; set; }
        public int CompanyUserId { get; set; }
        public string StationName { get; set; }
        public string SmsSignature { get; set; }
        public string SmsSignatureStaffId { get; set; }
        public string SmsSignatureStaffName { get; set; }
        /// <summary>
        /// Null when no time was recorded, while CompanyUserId, being an int, reads 0 instead when
        /// unset.
        /// </summary>
        public Nullable<DateTime> SmsSignatureTime { get; set; }
        /// <summary>
        /// 返回对象字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
