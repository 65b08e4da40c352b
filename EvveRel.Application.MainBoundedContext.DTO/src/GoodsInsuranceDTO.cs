/*
 * Carries the insurance settings for a goods classification: whether the goods can be insured, the
 * insurer, and the freight and liability insurance levels, deductibles and remarks. Each property
 * passes straight through to its own private field with no checks, so callers get back exactly
 * what was assigned, including null. Nearly every value is held as a string, and only the freight
 * rate is numeric. ToString delegates to a GetString helper.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 货品保险DTO
    /// </summary>
    public class GoodsInsuranceDTO
    {
        #region Private Fields
        /// <summary>
        /// A string key, so an unassigned id reads null rather than a default number.
        /// </summary>
        private string _GoodsInsuranceId;
        private string _GoodsNameClassifyId;
        /// <summary>
        /// The name suggests a flag, but the type is string rather than bool, so comparisons must
        /// use the exact text that whoever fills the object writes, and null is a third possible
        /// state.
        /// </summary>
        private string _IsCanInsurance;
        private string _InsuranceCompany;
        private string _GoodsTypeCode;
        /// <summary>
        /// The only numeric field. It is nullable so a missing rate is null rather than 0, and
        /// decimal keeps the rate's digits exact where double would round.
        /// </summary>
        private Decimal? _FreightInsuranceRate;
        private string _FreightInsuranceLevel;
        /// <summary>
        /// Deductibles, like the levels, are strings here, both this one and the liability one, so
        /// any arithmetic on them needs the caller to parse them first.
        /// </summary>
        private string _FreightInsuranceDeductible;
        private string _FreightInsuranceRemark;
        private string _LiabilityInsuranceLevel;
        private string _LiabilityInsuranceLevelRemark;
        private string _LiabilityInsuranceDeductible;
        private string _LiabilityInsuranceRemark;
        /// <summary>
        /// Another flag held as a string, with the same exact-text comparison rule as
        /// IsCanInsurance.
        /// </summary>
        private string _IsIncludeClassification;
        #endregion

        #region Public Properties
        public string GoodsInsuranceId
        {
        	get { return this._GoodsInsuranceId; }
            set { this._GoodsInsuranceId = value; }
        }
        public string GoodsNameClassifyId
        {
        	get { return this._GoodsNameClassifyId; }
            set { this._GoodsNameClassifyId = value; }
        }
        public string IsCanInsurance
        {
        	get { return this._IsCanInsurance; }
            set { this._IsCanInsurance = value; }
        }
        public string InsuranceCompany
        {
        	get { return this._InsuranceCompany; }
            set { this._InsuranceCompany = value; }
        }
        public string GoodsTypeCode
        {
        	get { return this._GoodsTypeCode; }
            set { this._GoodsTypeCode = value; }
        }
        public Decimal? FreightInsuranceRate
        {
        	get { return this._FreightInsuranceRate; }
            set { this._FreightInsuranceRate = value; }
        }
        public string FreightInsuranceLevel
        {
        	get { return this._FreightInsuranceLevel; }
            set { this._FreightInsuranceLevel = value; }
        }
        public string FreightInsuranceDeductible
        {
        	get { return this._FreightInsuranceDeductible; }
            set { this._FreightInsuranceDeductible = value; }
        }
        public string FreightInsuranceRemark
        {
        	get { return this._FreightInsuranceRemark; }
            set { this._FreightInsuranceRemark = value; }
        }
        public string LiabilityInsuranceLevel
        {
        	get { return this._LiabilityInsuranceLevel; }
            set { this._LiabilityInsuranceLevel = value; }
        }
        public string LiabilityInsuranceLevelRemark
        {
        	get { return this._LiabilityInsuranceLevelRemark; }
            set { this._LiabilityInsuranceLevelRemark = value; }
        }
        public string LiabilityInsuranceDeductible
        {
        	get { return this._LiabilityInsuranceDeductible; }
            set { this._LiabilityInsuranceDeductible = value; }
        }
        public string LiabilityInsuranceRemark
        {
        	get { return this._LiabilityInsuranceRemark; }
            set { this._LiabilityInsuranceRemark = value; }
        }
        public string IsIncludeClassification
        {
        	get { return this._IsIncludeClassification; }
            set { this._IsIncludeClassification = value; }
        }
        #endregion
        /// <summary>
        /// Same delegation as the other DTOs: the output comes from the GetString extension method,
        /// not from code in this class.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
