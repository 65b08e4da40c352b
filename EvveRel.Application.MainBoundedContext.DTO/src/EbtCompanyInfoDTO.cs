/*
 * Holds a company's contact, registration and qualification data as plain settable properties with
 * no validation, and produces its text form by passing the whole instance to a shared helper in
 * the domain seedwork.
 */
namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class EbtCompanyInfoDTO
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Telephone { get; set; }
        public string MobilePhone { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays null rather than defaulting to zero; the other short?
        /// and long? fields behave the same way.
        /// </summary>
        public short? Pay { get; set; }
        public string OrderNumber { get; set; }
        public long? CompanyId { get; set; }
        public long? AuditId { get; set; }
        public string CompanyName { get; set; }
        public string RegisterAddress { get; set; }
        public string ZipCode { get; set; }
        public string RegistrationNo { get; set; }
        public short? YiQualification { get; set; }
        /// <summary>
        /// Start and end dates are set independently, and nothing here requires both of them or
        /// checks their order.
        /// </summary>
        public System.DateTime? YiQualificationDateStart { get; set; }
        public System.DateTime? YiQualificationDateEnd { get; set; }
        public string YiQualificationMessage { get; set; }
        public short? PeoQualification { get; set; }
        public System.DateTime? PeoQualificationDateStart { get; set; }
        public System.DateTime? PeoQualificationDateEnd { get; set; }
        public string PeoQualificationMessage { get; set; }
        public string EeNumber { get; set; }
        public short? SelectBx { get; set; }
        public string OrganizationCode { get; set; }
        public string RoadLicenseNumber { get; set; }

        public override string ToString()
        {
            // The text returned is whatever the helper builds for this instance; this class adds
            // no formatting of its own.
            return EvveRel.Domain.Seedwork.RefectionExtensionMethod.GetString<EbtCompanyInfoDTO>(this);
        }
    }
}
