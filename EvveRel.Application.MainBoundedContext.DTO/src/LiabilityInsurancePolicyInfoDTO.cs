using System;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// T_LiabilityInsurancePolicyInfo视图对象
    ///<summary>
    public class LiabilityInsurancePolicyInfoDTO
    {
		/// <summary>
        /// LiabilityInsurancePolicyId
        ///</summary>
        public string LiabilityInsurancePolicyId { get; set; }
		/// <summary>
        /// CompanyUserId
        ///</summary>
        public int CompanyUserId { get; set; }
		/// <summary>
        /// VehicleNumber
        ///</summary>
        public string VehicleNumber { get; set; }
		/// <summary>
        /// InputTime
        ///</summary>
        public DateTime? InputTime { get; set; }
		/// <summary>
        /// StaffId
        ///</summary>
        public string StaffId { get; set; }
		/// <summary>
        /// StaffName
        ///</summary>
        public string StaffName { get; set; }
		/// <summary>
        /// StationId
        ///</summary>
        public string StationId { get; set; }
		/// <summary>
        /// StationName
        ///</summary>
        public string StationName { get; set; }
		/// <summary>
        /// TotalDeclaredValue
        ///</summary>
        public decimal? TotalDeclaredValue { get; set; }
		/// <summary>
        /// PolicyNumber
        ///</summary>
        public string PolicyNumber { get; set; }
		/// <summary>
        /// InsuredAmount
        ///</summary>
        public decimal? InsuredAmount { get; set; }
		/// <summary>
        /// InsuredRate
        ///</summary>
        public decimal? InsuredRate { get; set; }
		/// <summary>
        /// InsuredPremium
        ///</summary>
        public decimal? InsuredPremium { get; set; }
		/// <summary>
        /// InsuranceCompany
        ///</summary>
        public string InsuranceCompany { get; set; }
    }
}
