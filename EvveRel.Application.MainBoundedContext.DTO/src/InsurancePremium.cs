/*
 * Computes insurance premiums, deductible amounts and the display text for them from insured
 * amounts and goods-category strings. The constructor loads every rate, minimum premium, cap and
 * per-tier deductible value into private fields, and the other methods only read them. Public
 * methods report through an int code plus out parameters: 200 on the normal path, 201, 202 or 211
 * for rejected amounts or rates, 301 from the lookups for an unrecognized category, and 999 when
 * an exception is caught. Category strings from PICCSaleGoodsCategory pass through switch lookups
 * that pick a deductible tier, and the list and dictionary methods fold those per-category results
 * into maximums and "<br/>"-joined text. The methods named ForCPIC use flat rates and a flag
 * string instead of categories.
 */
using System.Collections.Generic;
namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// All state is the private configuration below. The constructor writes it once and no method
    /// here writes a field afterward, so repeated calls with the same inputs give the same outputs.
    /// </summary>
    public class InsurancePremium
    {
        #region 固定值
        /// <summary>
        /// 责任险发生费率
        /// </summary>
        private decimal LiabilityInsurancePremiumRate;

        /// <summary>
        /// 责任险超限费率
        /// </summary>
        private decimal LiabilityInsurancePremiumRateExceedMaxLimit;

        /// <summary>
        /// 责任险A类货物最低投保保费
        /// </summary>
        private decimal LiabilityInsuranceLowestInsuredPremiumA;

        /// <summary>
        /// 责任险B类货物最低投保保费
        /// </summary>
        private decimal LiabilityInsuranceLowestInsuredPremiumB;

        /// <summary>
        /// 责任险C类货物最低投保保费
        /// </summary>
        private decimal LiabilityInsuranceLowestInsuredPremiumC;

        /// <summary>
        /// 责任险D类货物最低投保保费
        /// </summary>
        private decimal LiabilityInsuranceLowestInsuredPremiumD;

        /// <summary>
        /// 责任险_承保额:超限费率计算标准
        /// </summary>
        private decimal LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard;

        /// <summary>
        /// 责任险最大投保额
        /// </summary>
        private decimal LiabilityInsuranceMaxInsuredAmount;

        /// <summary>
        /// 货运险最低投保费
        /// </summary>
        private decimal FreightInsuranceLowestInsuredPremium;

        /// <summary>
        /// 货运险最大投保额
        /// </summary>
        private decimal FreightInsuranceMaxInsuredAmount;
        #endregion

        #region 货运险免赔额
        /// <summary>
        /// Seven freight deductible tiers follow, each with an amount, a high rate and a
        /// description. The freight aggregate reads an amount of 1 or more as a fixed sum and an
        /// amount below 1 as a fraction of the insured amount. The constructor sets tiers 01 to 03
        /// to fixed sums and tiers 04 to 07 to fractions.
        /// </summary>
        private decimal freightInsuranceDeductionAmount_01;

        /// <summary>
        /// Only the largest high rate among the requested categories is used. Any value above zero
        /// switches the aggregate freight description to its longer form, which also prints this
        /// rate as a percentage.
        /// </summary>
        private decimal freightInsuranceDeductionAmountHighRate_01;

        /// <summary>
        /// GETFreightInsuranceDeductionAmountRateAndSpecialAgreementByGoodsCategory copies this
        /// unchanged into its description out, and GetFreightInsuranceTotalPremium may then replace
        /// it for proportional tiers.
        /// </summary>
        private string freightInsuranceDeductionAmountDesc_01;

        /// <summary>
        /// Tier 02 is shared by Leather, Chemistry and Fisheries in both freight lookups, so
        /// changing it affects all three categories at once.
        /// </summary>
        private decimal freightInsuranceDeductionAmount_02;

        private decimal freightInsuranceDeductionAmountHighRate_02;

        private string freightInsuranceDeductionAmountDesc_02;

        /// <summary>
        /// Tier 03 serves Hose and Fastener. Its high rate, 0.2, is the largest of the freight
        /// tiers, so either category sets the percentage printed by the freight aggregate.
        /// </summary>
        private decimal freightInsuranceDeductionAmount_03;

        private decimal freightInsuranceDeductionAmountHighRate_03;

        private string freightInsuranceDeductionAmountDesc_03;

        /// <summary>
        /// Tiers 04 to 07 hold values below 1, so they yield a deductible proportional to the
        /// insured amount rather than a fixed sum, and their high rates are zero.
        /// </summary>
        private decimal freightInsuranceDeductionAmount_04;

        private decimal freightInsuranceDeductionAmountHighRate_04;

        private string freightInsuranceDeductionAmountDesc_04;

        private decimal freightInsuranceDeductionAmount_05;

        private decimal freightInsuranceDeductionAmountHighRate_05;

        private string freightInsuranceDeductionAmountDesc_05;

        private decimal freightInsuranceDeductionAmount_06;

        private decimal freightInsuranceDeductionAmountHighRate_06;

        private string freightInsuranceDeductionAmountDesc_06;

        private decimal freightInsuranceDeductionAmount_07;

        private decimal freightInsuranceDeductionAmountHighRate_07;

        private string freightInsuranceDeductionAmountDesc_07;
        #endregion

        #region 责任险免赔额
        /// <summary>
        /// Five liability deductible tiers follow, each with a fixed amount, a high rate and a
        /// rate. The liability aggregate compares the fixed amount directly. The rate reaches the
        /// aggregate through the out parameter named liabilityInsuranceLowestInsuredPremium, where
        /// it is multiplied by the dictionary value for that category.
        /// </summary>
        private decimal liabilityInsuranceDeductionAmount_01;

        /// <summary>
        /// The aggregate keeps the largest high rate seen. Tier 02 with 0.2 outranks tier 01 with
        /// 0.1, and tiers 03 to 05 have zero, so only categories in tiers 01 and 02 can select the
        /// longer liability text.
        /// </summary>
        private decimal liabilityInsuranceDeductionAmountHighRate_01;

        /// <summary>
        /// This is zero for tiers 01 and 02, so for those categories only the fixed amount can
        /// raise the aggregate maximum, and their dictionary value has no effect.
        /// </summary>
        private decimal liabilityInsuranceDeductionRate_01;

        private decimal liabilityInsuranceDeductionAmount_02;

        private decimal liabilityInsuranceDeductionAmountHighRate_02;

        private decimal liabilityInsuranceDeductionRate_02;

        /// <summary>
        /// Tiers 03 to 05 have a zero fixed amount and a nonzero rate, so they always take the
        /// rate-times-value path in the liability aggregate.
        /// </summary>
        private decimal liabilityInsuranceDeductionAmount_03;

        private decimal liabilityInsuranceDeductionAmountHighRate_03;

        private decimal liabilityInsuranceDeductionRate_03;

        private decimal liabilityInsuranceDeductionAmount_04;

        private decimal liabilityInsuranceDeductionAmountHighRate_04;

        private decimal liabilityInsuranceDeductionRate_04;

        private decimal liabilityInsuranceDeductionAmount_05;

        private decimal liabilityInsuranceDeductionAmountHighRate_05;

        private decimal liabilityInsuranceDeductionRate_05;
        #endregion

        #region 保险方案CPIC
        /// <summary>
        /// 保险方案CPIC，货运险费率（办公样品货物）
        /// </summary>
        private decimal FreightInsurancePremiumRate_CPIC_3503004002;

        /// <summary>
        /// 保险方案CPIC，货运险费率
        /// </summary>
        private decimal FreightInsurancePremiumRate_CPIC_3503004001;

        /// <summary>
        /// 保险方案CPIC，责任险费率
        /// </summary>
        private decimal LiabilityInsurancePremiumRate_CPIC;
        #endregion

        #region Init

        /// <summary>
        /// Assigns every configuration field. No assignment reads another field, so their order has
        /// no effect. Every calculation method relies on these values being set before it runs.
        /// </summary>
        public InsurancePremium() 
        {
            LiabilityInsurancePremiumRate = 0.0001m;

            LiabilityInsurancePremiumRateExceedMaxLimit = 0.0003m;

            LiabilityInsuranceLowestInsuredPremiumA = 40.00m;

            LiabilityInsuranceLowestInsuredPremiumB = 50.00m;

            LiabilityInsuranceLowestInsuredPremiumC = 120.00m;

            LiabilityInsuranceLowestInsuredPremiumD = 150.00m;

            // This is the liability threshold. Once the total passes it, the WithOut amounts above
            // it take the exceed rate and the With amounts take the normal rate (see
            // GetPremiumFromCategoryContent).
            LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard = 300000.00m;

            // Upper bound on the sum of all eight liability amounts. The comparison is strict, so
            // a sum equal to this value is still accepted.
            LiabilityInsuranceMaxInsuredAmount = 1000000.00m;

            // This is the premium floor for both GetFreightInsuranceTotalPremium overloads. The
            // ForCPIC freight method compares against its own literal 5 instead of this field.
            FreightInsuranceLowestInsuredPremium = 5.00m;

            // Freight cap. An insured amount above it returns 211 before any premium is computed.
            FreightInsuranceMaxInsuredAmount = 1000000.00m;

            freightInsuranceDeductionAmount_01 = 1000.00m;

            freightInsuranceDeductionAmountHighRate_01 = 0.05m;

            freightInsuranceDeductionAmountDesc_01 = "";

            freightInsuranceDeductionAmount_02 = 1500.00m;

            freightInsuranceDeductionAmountHighRate_02 = 0.05m;

            freightInsuranceDeductionAmountDesc_02 = "";

            freightInsuranceDeductionAmount_03 = 3000.00m;

            freightInsuranceDeductionAmountHighRate_03 = 0.2m;

            freightInsuranceDeductionAmountDesc_03 = "";

            // This value is below 1, so the freight aggregate reads it as a proportion: an insured
            // amount of 200000 gives 200000 × 0.0003 = 60.
            freightInsuranceDeductionAmount_04 = 0.0003m;

            freightInsuranceDeductionAmountHighRate_04 = 0m;

            freightInsuranceDeductionAmountDesc_04 = "";

            freightInsuranceDeductionAmount_05 = 0.005m;

            freightInsuranceDeductionAmountHighRate_05 = 0m;

            freightInsuranceDeductionAmountDesc_05 = "";

            freightInsuranceDeductionAmount_06 = 0.02m;

            freightInsuranceDeductionAmountHighRate_06 = 0m;

            freightInsuranceDeductionAmountDesc_06 = "";

            freightInsuranceDeductionAmount_07 = 0.05m;

            freightInsuranceDeductionAmountHighRate_07 = 0m;

            freightInsuranceDeductionAmountDesc_07 = "";

            // This fixed sum is above zero, so the liability aggregate compares it directly with
            // its running maximum and ignores the dictionary value.
            liabilityInsuranceDeductionAmount_01 = 2000.00m;

            liabilityInsuranceDeductionAmountHighRate_01 = 0.1m;

            liabilityInsuranceDeductionRate_01 = 0m;

            liabilityInsuranceDeductionAmount_02 = 3000.00m;

            liabilityInsuranceDeductionAmountHighRate_02 = 0.2m;

            liabilityInsuranceDeductionRate_02 = 0m;

            liabilityInsuranceDeductionAmount_03 = 0m;

            liabilityInsuranceDeductionAmountHighRate_03 = 0m;

            // With a dictionary value of 200000, this rate gives 0.005 × 200000 = 1000 as a
            // candidate deductible for CaseStructure.
            liabilityInsuranceDeductionRate_03 = 0.005m;

            liabilityInsuranceDeductionAmount_04 = 0m;

            liabilityInsuranceDeductionAmountHighRate_04 = 0m;

            liabilityInsuranceDeductionRate_04 = 0.2m;

            liabilityInsuranceDeductionAmount_05 = 0m;

            liabilityInsuranceDeductionAmountHighRate_05 = 0m;

            liabilityInsuranceDeductionRate_05 = 0.5m;

            // Used only when the flag string marks the goods. For example, 10000 insured gives
            // 10000 × 0.002 = 20.00, which is above the floor of 5.
            FreightInsurancePremiumRate_CPIC_3503004002 = 0.002m;

            // This is the default ForCPIC freight rate: 200000 insured gives 100.00, rounded to
            // two decimals and not up.
            FreightInsurancePremiumRate_CPIC_3503004001 = 0.0005m;

            // This is the ForCPIC liability rate: 123456 insured gives 12.3456, which rounds to
            // 12.35.
            LiabilityInsurancePremiumRate_CPIC = 0.0001m;
        }
        #endregion

        #region 责任险合计保费

        #region 责任险合计保费
        /// <summary>
        /// 责任险合计保费
        /// </summary>
        /// <param name="categoryAGoogsTotalInsuredAmountWithOutFreightInsurance">A类货物.发票总金额(不含运费险)</param>
        /// <param name="categoryAGoogsTotalInsuredAmountWithFreightInsurance">A类货物.发票总金额(含运费险)</param>
        /// <param name="categoryBGoogsTotalInsuredAmountWithOutFreightInsurance">B类货物.发票总金额(不含运费险)</param>
        /// <param name="categoryBGoogsTotalInsuredAmountWithFreightInsurance">B类货物.发票总金额(含运费险)</param>
        /// <param name="categoryCGoogsTotalInsuredAmountWithOutFreightInsurance">C类货物.发票总金额()</param>
        /// <param name="categoryCGoogsTotalInsuredAmountWithFreightInsurance">C类货物.发票总金额()</param>
        /// <param name="categoryDGoogsTotalInsuredAmountWithOutFreightInsurance">D类货物.发票总金额()</param>
        /// <param name="categoryDGoogsTotalInsuredAmountWithFreightInsurance">D类货物.发票总金额()</param>
        /// <param name="liabilityInsuranceTotalPremium">责任保险费总额</param>
        /// <returns></returns>
        public int GetLiabilityInsuranceTotalPremium(
            decimal categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
            , decimal categoryAGoogsTotalInsuredAmountWithFreightInsurance
            , decimal categoryBGoogsTotalInsuredAmountWithOutFreightInsurance
            , decimal categoryBGoogsTotalInsuredAmountWithFreightInsurance
            , decimal categoryCGoogsTotalInsuredAmountWithOutFreightInsurance
            , decimal categoryCGoogsTotalInsuredAmountWithFreightInsurance
            , decimal categoryDGoogsTotalInsuredAmountWithOutFreightInsurance
            , decimal categoryDGoogsTotalInsuredAmountWithFreightInsurance

            , out decimal liabilityInsuranceTotalPremium, out string liabilityInsuranceInsurancePremiumDesc)
        {
            // Passes each category's two amounts together with that category's minimum premium,
            // plus the shared threshold and rates. The result code and both out values are exactly
            // those of GetPremiumFromCategoryContent.
            return GetPremiumFromCategoryContent(categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
                , categoryAGoogsTotalInsuredAmountWithFreightInsurance
                , LiabilityInsuranceLowestInsuredPremiumA
                , categoryBGoogsTotalInsuredAmountWithOutFreightInsurance
                , categoryBGoogsTotalInsuredAmountWithFreightInsurance
                , LiabilityInsuranceLowestInsuredPremiumB
                , categoryCGoogsTotalInsuredAmountWithOutFreightInsurance
                , categoryCGoogsTotalInsuredAmountWithFreightInsurance
                , LiabilityInsuranceLowestInsuredPremiumC
                , categoryDGoogsTotalInsuredAmountWithOutFreightInsurance
                , categoryDGoogsTotalInsuredAmountWithFreightInsurance
                , LiabilityInsuranceLowestInsuredPremiumD
                , LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard
                , LiabilityInsurancePremiumRateExceedMaxLimit
                , LiabilityInsurancePremiumRate
                , out liabilityInsuranceTotalPremium
                , out liabilityInsuranceInsurancePremiumDesc);
        }

        /// <summary>
        /// Prices one category. The result is the minimum premium, plus, once the threshold is
        /// passed, the WithOut excess at the exceed rate and the whole With amount at the normal
        /// rate. Example with minimum 40, threshold 300000 and rates 0.0003 and 0.0001: WithOut
        /// 400000 and With 50000 give 40 + 100000 × 0.0003 + 50000 × 0.0001 = 75. No rounding is
        /// applied, unlike GetPremiumFromCategoryContent, which rounds the added part up.
        /// </summary>
        private decimal GetCategoryContentPremium(
            decimal insuredAmountWithOutFreightInsurance
            , decimal insuredAmountWithFreightInsurance
            , decimal insuredAmountOverLimitCalculateStandard
            , decimal lowestInsuredPremium
            , decimal premiumRateExceedMaxLimit
            , decimal premiumRate)
        {
            // Starting from the minimum means amounts whose sum stays below the threshold return
            // just the minimum: WithOut 100000 and With 50000 give 40.
            decimal premium = lowestInsuredPremium;
            if (insuredAmountWithOutFreightInsurance >= insuredAmountOverLimitCalculateStandard)
            {
                //如果承保额全在超限费率里
                premium = lowestInsuredPremium
                        + (insuredAmountWithOutFreightInsurance - insuredAmountOverLimitCalculateStandard)
                            * premiumRateExceedMaxLimit
                        + insuredAmountWithFreightInsurance * premiumRate;
            }
            else
            {
                // Here WithOut alone is under the threshold but the two together reach it, so only
                // the part above the threshold is charged, all at the normal rate. For example,
                // 200000 and 150000 give 40 + 50000 × 0.0001 = 45.
                if (insuredAmountWithOutFreightInsurance + insuredAmountWithFreightInsurance >= insuredAmountOverLimitCalculateStandard)
                {
                    premium = lowestInsuredPremium
                        + (insuredAmountWithOutFreightInsurance
                            + insuredAmountWithFreightInsurance - insuredAmountOverLimitCalculateStandard)
                            * premiumRate;
                }
            }
            return premium;
        }


        /// <summary>
        /// 获取承保保费
        /// </summary>
        /// <param name="categoryAGoogsTotalInsuredAmountWithOutFreightInsurance"></param>
        /// <param name="categoryAGoogsTotalInsuredAmountWithFreightInsurance"></param>
        /// <param name="categoryAContentLowestInsuredPremium"></param>
        /// <param name="categoryBGoogsTotalInsuredAmountWithOutFreightInsurance"></param>
        /// <param name="categoryBGoogsTotalInsuredAmountWithFreightInsurance"></param>
        /// <param name="categoryBContentLowestInsuredPremium"></param>
        /// <param name="categoryCGoogsTotalInsuredAmountWithOutFreightInsurance"></param>
        /// <param name="categoryCGoogsTotalInsuredAmountWithFreightInsurance"></param>
        /// <param name="categoryCContentLowestInsuredPremium"></param>
        /// <param name="categoryDGoogsTotalInsuredAmountWithOutFreightInsurance"></param>
        /// <param name="categoryDGoogsTotalInsuredAmountWithFreightInsurance"></param>
        /// <param name="categoryDContentLowestInsuredPremium"></param>
        /// <param name="insuredAmountOverLimitCalculateStandard"></param>
        /// <param name="premiumRateExceedMaxLimit"></param>
        /// <param name="premiumRate"></param>
        /// <param name="liabilityInsuranceTotalPremium"></param>
        /// <param name="liabilityInsuranceInsurancePremiumDesc"></param>
        /// <returns></returns>
        private int GetPremiumFromCategoryContent(
            decimal categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
            , decimal categoryAGoogsTotalInsuredAmountWithFreightInsurance
            , decimal categoryAContentLowestInsuredPremium
            , decimal categoryBGoogsTotalInsuredAmountWithOutFreightInsurance
            , decimal categoryBGoogsTotalInsuredAmountWithFreightInsurance
            , decimal categoryBContentLowestInsuredPremium
            , decimal categoryCGoogsTotalInsuredAmountWithOutFreightInsurance
            , decimal categoryCGoogsTotalInsuredAmountWithFreightInsurance
            , decimal categoryCContentLowestInsuredPremium
            , decimal categoryDGoogsTotalInsuredAmountWithOutFreightInsurance
            , decimal categoryDGoogsTotalInsuredAmountWithFreightInsurance
            , decimal categoryDContentLowestInsuredPremium
            , decimal insuredAmountOverLimitCalculateStandard
            , decimal premiumRateExceedMaxLimit
            , decimal premiumRate
            , out decimal liabilityInsuranceTotalPremium
            , out string liabilityInsuranceInsurancePremiumDesc
            )
        {
            // Outs are cleared first so every early return leaves a zero premium and empty text.
            // The threshold and both rates below are read from the fields, not from the matching
            // parameters. The category minimums of C, B and A come from parameters only on their
            // excess paths.
            liabilityInsuranceTotalPremium = 0;
            liabilityInsuranceInsurancePremiumDesc = "";
            try
            {
                // Any negative amount rejects the whole request with 201 before summing, so the
                // sums below only add non-negative values.
                if (categoryAGoogsTotalInsuredAmountWithOutFreightInsurance < 0
                    || categoryAGoogsTotalInsuredAmountWithFreightInsurance < 0
                    || categoryBGoogsTotalInsuredAmountWithOutFreightInsurance < 0
                    || categoryBGoogsTotalInsuredAmountWithFreightInsurance < 0
                    || categoryCGoogsTotalInsuredAmountWithOutFreightInsurance < 0
                    || categoryCGoogsTotalInsuredAmountWithFreightInsurance < 0
                    || categoryDGoogsTotalInsuredAmountWithOutFreightInsurance < 0
                    || categoryDGoogsTotalInsuredAmountWithFreightInsurance < 0)
                {
                    return 201;//投保额小于0
                }
                // Total of all eight amounts. It drives both the cap check and the choice between
                // the minimum-only formula and the excess formulas in each category branch.
                decimal goodsTotalInsuredAmount = categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
                    + categoryAGoogsTotalInsuredAmountWithFreightInsurance
                    + categoryBGoogsTotalInsuredAmountWithOutFreightInsurance
                    + categoryBGoogsTotalInsuredAmountWithFreightInsurance
                    + categoryCGoogsTotalInsuredAmountWithOutFreightInsurance
                    + categoryCGoogsTotalInsuredAmountWithFreightInsurance
                    + categoryDGoogsTotalInsuredAmountWithOutFreightInsurance
                    + categoryDGoogsTotalInsuredAmountWithFreightInsurance;
                // The comparison is strict, so a total of exactly 1000000 passes and is priced.
                if (goodsTotalInsuredAmount > LiabilityInsuranceMaxInsuredAmount)
                {
                    return 211;//投保额大于最大投保额
                }

                // Categories are tried from D down to A, and the first one with a positive pair
                // sets the minimum premium and returns. Lower categories then only add their
                // amounts into the excess sums. For example, D WithOut 10 and A WithOut 250000
                // give the D minimum of 150, not A's 40.
                if (categoryDGoogsTotalInsuredAmountWithOutFreightInsurance
                    + categoryDGoogsTotalInsuredAmountWithFreightInsurance > 0)
                {
                    // At or below the threshold, the premium is just the category minimum,
                    // whatever the mix of WithOut and With amounts.
                    if (goodsTotalInsuredAmount > LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                    {
                        // When the WithOut amounts of all categories alone exceed the threshold,
                        // their excess takes the exceed rate and every With amount takes the
                        // normal rate, and the sum is rounded up to a whole unit once. For
                        // example, D WithOut 350000 and A With 20000 give 150 + Ceiling(50000 ×
                        // 0.0003 + 20000 × 0.0001) = 150 + 17 = 167.
                        if (categoryDGoogsTotalInsuredAmountWithOutFreightInsurance
                            + categoryCGoogsTotalInsuredAmountWithOutFreightInsurance
                            + categoryBGoogsTotalInsuredAmountWithOutFreightInsurance
                            + categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
                            > LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                        {
                            //承保额超出超额费率的体现
                            liabilityInsuranceTotalPremium = LiabilityInsuranceLowestInsuredPremiumD
                            + System.Math.Ceiling(
                                (categoryDGoogsTotalInsuredAmountWithOutFreightInsurance
                                + categoryCGoogsTotalInsuredAmountWithOutFreightInsurance
                                + categoryBGoogsTotalInsuredAmountWithOutFreightInsurance
                                + categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
                                - LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                                * LiabilityInsurancePremiumRateExceedMaxLimit
                                + (categoryDGoogsTotalInsuredAmountWithFreightInsurance
                                + categoryCGoogsTotalInsuredAmountWithFreightInsurance
                                + categoryBGoogsTotalInsuredAmountWithFreightInsurance
                                + categoryAGoogsTotalInsuredAmountWithFreightInsurance)
                                * LiabilityInsurancePremiumRate);
                        }
                        else
                        {
                            // Otherwise, only the part of the total above the threshold is
                            // charged, at the normal rate and rounded up. For example, D WithOut
                            // 200000 and D With 101234 total 301234, giving 150 + Ceiling(0.1234)
                            // = 151.
                            liabilityInsuranceTotalPremium = LiabilityInsuranceLowestInsuredPremiumD
                            + System.Math.Ceiling((goodsTotalInsuredAmount - LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                                * LiabilityInsurancePremiumRate);
                        }
                    }
                    else
                    {
                        liabilityInsuranceTotalPremium = LiabilityInsuranceLowestInsuredPremiumD;
                    }
                    // The description is assigned only after the premium. Every category branch
                    // builds the same opening lines, so a change here usually needs repeating in
                    // the C, B and A branches.
                    liabilityInsuranceInsurancePremiumDesc = "超限费率计算标准为：" + "<br/>"
                        + "大于投保限额3000万美元" + "<br/>";
                    // The detailed rate and deductible lines are appended only when the total
                    // exceeds the threshold or another category also has an amount. D alone with a
                    // total of 100000 gets only the opening lines.
                    if (goodsTotalInsuredAmount > LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard
                        || goodsTotalInsuredAmount - categoryDGoogsTotalInsuredAmountWithOutFreightInsurance
                            - categoryDGoogsTotalInsuredAmountWithFreightInsurance > 0)
                    {
                        liabilityInsuranceInsurancePremiumDesc += "其中货价：" + "<br/>"
                            + "经合同条款特殊条件约定费率：0.03%" + "<br/>"
                            + "正常费率0.02%" + "<br/>"
                            + "运费;保费：" + "<br/>"
                            + "正常费率：0.01%" + "<br/>"
                            + "免赔条款：" + "<br/>"
                            + "各次事故免赔额：50000美金（如无赔付则本条款不生效）" + "<br/>";
                    }
                    // Returns at once, so C, B and A are never examined as pricing categories when
                    // D has a positive amount.
                    return 200;
                }
                // Reached only when D's pair sums to zero. Negatives were rejected earlier, so
                // both D amounts are zero here, which is why D terms are left out of the sums
                // below.
                if (categoryCGoogsTotalInsuredAmountWithOutFreightInsurance
                    + categoryCGoogsTotalInsuredAmountWithFreightInsurance > 0)
                {
                    if (goodsTotalInsuredAmount > LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                    {
                        if (categoryCGoogsTotalInsuredAmountWithOutFreightInsurance
                            + categoryBGoogsTotalInsuredAmountWithOutFreightInsurance
                            + categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
                            > LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                        {
                            // GetLiabilityInsuranceTotalPremium passes
                            // LiabilityInsuranceLowestInsuredPremiumC for this parameter. That is
                            // the same value the minimum-only path reads from the field, so both
                            // paths start from 120 when called through it.
                            liabilityInsuranceTotalPremium = categoryCContentLowestInsuredPremium
                            + System.Math.Ceiling(
                                (categoryCGoogsTotalInsuredAmountWithOutFreightInsurance
                                + categoryBGoogsTotalInsuredAmountWithOutFreightInsurance
                                + categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
                                - LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                                * LiabilityInsurancePremiumRateExceedMaxLimit
                                + (categoryCGoogsTotalInsuredAmountWithFreightInsurance
                                + categoryBGoogsTotalInsuredAmountWithFreightInsurance
                                + categoryAGoogsTotalInsuredAmountWithFreightInsurance)
                                * LiabilityInsurancePremiumRate);
                        }
                        else
                        {
                            liabilityInsuranceTotalPremium = categoryCContentLowestInsuredPremium
                            + System.Math.Ceiling((goodsTotalInsuredAmount - LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                                * LiabilityInsurancePremiumRate);
                        }
                    }
                    else
                    {
                        // When the total is at or below the threshold, the C minimum of 120 is the
                        // whole premium.
                        liabilityInsuranceTotalPremium = LiabilityInsuranceLowestInsuredPremiumC;
                    }
                    liabilityInsuranceInsurancePremiumDesc = "超限费率计算标准为：" + "<br/>"
                        + "大于投保限额3000万美元" + "<br/>";
                    // Same rule as for D: C alone at or below the threshold gets only the opening
                    // lines, while C plus any B or A amount also gets the detail lines.
                    if (goodsTotalInsuredAmount > LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard
                        || goodsTotalInsuredAmount - categoryCGoogsTotalInsuredAmountWithOutFreightInsurance
                            - categoryCGoogsTotalInsuredAmountWithFreightInsurance > 0)
                    {
                        liabilityInsuranceInsurancePremiumDesc += "其中货价：" + "<br/>"
                            + "经合同条款特殊条件约定费率：0.03%" + "<br/>"
                            + "正常费率0.02%" + "<br/>"
                            + "运费;保费：" + "<br/>"
                            + "正常费率：0.01%" + "<br/>"
                            + "免赔条款：" + "<br/>"
                            + "各次事故免赔额：50000美金（如无赔付则本条款不生效）" + "<br/>";
                    }
                    return 200;
                }
                // Reached only when both the D and C pairs are zero, so only B and A amounts can
                // be present. The minimum here is 50.
                if (categoryBGoogsTotalInsuredAmountWithOutFreightInsurance
                    + categoryBGoogsTotalInsuredAmountWithFreightInsurance > 0)
                {
                    if (goodsTotalInsuredAmount > LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                    {
                        // Example: B WithOut 320000 and A With 10000 total 330000. The WithOut sum
                        // is 320000, so the premium is 50 + Ceiling(20000 × 0.0003 + 10000 ×
                        // 0.0001) = 50 + 7 = 57.
                        if (categoryBGoogsTotalInsuredAmountWithOutFreightInsurance
                            + categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
                            > LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                        {
                            liabilityInsuranceTotalPremium = categoryBContentLowestInsuredPremium
                            + System.Math.Ceiling(
                                (categoryBGoogsTotalInsuredAmountWithOutFreightInsurance
                                + categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
                                - LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                                * LiabilityInsurancePremiumRateExceedMaxLimit
                                + (categoryBGoogsTotalInsuredAmountWithFreightInsurance
                                + categoryAGoogsTotalInsuredAmountWithFreightInsurance)
                                * LiabilityInsurancePremiumRate);
                        }
                        else
                        {
                            // Example: B WithOut 200000 and B With 150000 total 350000. The
                            // WithOut sum stays at 200000, so the premium is 50 + Ceiling(50000 ×
                            // 0.0001) = 55.
                            liabilityInsuranceTotalPremium = categoryBContentLowestInsuredPremium
                            + System.Math.Ceiling((goodsTotalInsuredAmount - LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                                * LiabilityInsurancePremiumRate);
                        }
                    }
                    else
                    {
                        liabilityInsuranceTotalPremium = LiabilityInsuranceLowestInsuredPremiumB;
                    }
                    liabilityInsuranceInsurancePremiumDesc = "超限费率计算标准为：" + "<br/>"
                        + "大于投保限额3000万美元" + "<br/>";
                    if (goodsTotalInsuredAmount > LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard
                        || goodsTotalInsuredAmount - categoryBGoogsTotalInsuredAmountWithOutFreightInsurance
                            - categoryBGoogsTotalInsuredAmountWithFreightInsurance > 0)
                    {
                        liabilityInsuranceInsurancePremiumDesc += "其中货价：" + "<br/>"
                            + "经合同条款特殊条件约定费率：0.03%" + "<br/>"
                            + "正常费率0.02%" + "<br/>"
                            + "运费;保费：" + "<br/>"
                            + "正常费率：0.01%" + "<br/>"
                            + "免赔条款：" + "<br/>"
                            + "各次事故免赔额：50000美金（如无赔付则本条款不生效）" + "<br/>";
                    }
                    return 200;
                }
                // This is the last category checked, and only A can carry amounts here, so its own
                // pair makes up the whole total.
                if (categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
                    + categoryAGoogsTotalInsuredAmountWithFreightInsurance > 0)
                {
                    if (goodsTotalInsuredAmount > LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                    {
                        // Example: A WithOut 310000 and A With 5000 give 40 + Ceiling(10000 ×
                        // 0.0003 + 5000 × 0.0001) = 40 + Ceiling(3.5) = 44.
                        if (categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
                            > LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                        {
                            liabilityInsuranceTotalPremium = categoryAContentLowestInsuredPremium
                            + System.Math.Ceiling(
                                (categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
                                - LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                                * LiabilityInsurancePremiumRateExceedMaxLimit
                                + categoryAGoogsTotalInsuredAmountWithFreightInsurance
                                * LiabilityInsurancePremiumRate);
                        }
                        else
                        {
                            liabilityInsuranceTotalPremium = categoryAContentLowestInsuredPremium
                            + System.Math.Ceiling((goodsTotalInsuredAmount - LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard)
                                * LiabilityInsurancePremiumRate);
                        }
                    }
                    else
                    {
                        liabilityInsuranceTotalPremium = LiabilityInsuranceLowestInsuredPremiumA;
                    }
                    liabilityInsuranceInsurancePremiumDesc = "超限费率计算标准为：" + "<br/>"
                        + "大于投保限额3000万美元" + "<br/>";
                    // With only A present, the total minus the A pair is zero, so the detail lines
                    // appear only when the total exceeds the threshold.
                    if (goodsTotalInsuredAmount > LiabilityInsuranceInsuredPremiumOverLimitCalculateStandard
                        || goodsTotalInsuredAmount - categoryAGoogsTotalInsuredAmountWithOutFreightInsurance
                            - categoryAGoogsTotalInsuredAmountWithFreightInsurance > 0)
                    {
                        liabilityInsuranceInsurancePremiumDesc += "其中货价：" + "<br/>"
                            + "经合同条款特殊条件约定费率：0.03%" + "<br/>"
                            + "正常费率0.02%" + "<br/>"
                            + "运费;保费：" + "<br/>"
                            + "正常费率：0.01%" + "<br/>"
                            + "免赔条款：" + "<br/>"
                            + "各次事故免赔额：50000美金（如无赔付则本条款不生效）" + "<br/>";
                    }
                    return 200;
                }
            }
            catch (System.Exception ex)
            {
                // An exception, such as an OverflowException from decimal arithmetic, returns 999.
                // Any outs assigned before the throw keep their values.
                return 999;
            }
            // Reached only when every pair sums to zero, meaning all eight amounts are zero. The
            // result is 200 with a premium of 0 and empty text.
            return 200;
        }
        #endregion
        #endregion

        #region 运费险总保费

        #region 运费险总保费
        /// <summary>
        /// 运费险总保费
        /// </summary>
        /// <param name="goodsCategory"></param>
        /// <param name="insuredAmount"></param>
        /// <param name="freightInsuranceRate"></param>
        /// <param name="freightInsuranceTotalPremium"></param>
        /// <param name="isLessThanfreightInsuranceLowestInsuredPremium"></param>
        /// <param name="freightInsuranceDeductionAmountDesc"></param>
        /// <param name="freightInsuranceSpecialAgreement"></param>
        /// <returns></returns>
        public int GetFreightInsuranceTotalPremium(
            string goodsCategory
            , decimal insuredAmount, decimal freightInsuranceRate
            , out decimal freightInsuranceTotalPremium
            , out bool isLessThanfreightInsuranceLowestInsuredPremium
            , out string freightInsuranceDeductionAmountDesc
            , out string freightInsuranceSpecialAgreement)
        {
            // Outs are set first so each early return leaves a zero premium, a false flag and
            // empty text.
            freightInsuranceTotalPremium = 0;
            freightInsuranceDeductionAmountDesc = "";
            freightInsuranceSpecialAgreement = "";
            isLessThanfreightInsuranceLowestInsuredPremium = false;
            decimal freightInsuranceDeductionAmount2 = 0;
            try
            {
                // Zero is rejected here too, unlike the liability method, which accepts an
                // all-zero request.
                if (insuredAmount <= 0)
                {
                    return 201;//投保额小于等于0
                }
                if (insuredAmount > FreightInsuranceMaxInsuredAmount)
                {
                    return 211;//投保额大于1000000
                }
                // The rate is checked after both amount checks, so a request with a bad amount and
                // a bad rate returns the amount code.
                if (freightInsuranceRate <= 0)
                {
                    return 202;//运费险费率小于等于0
                }
                // The product is truncated to two decimals and then rounded up to a whole unit.
                // For example, 12345.67 × 0.0005 = 6.172835; times 100 and floored gives 617,
                // divided by 100 gives 6.17, and the ceiling is 7.
                freightInsuranceTotalPremium = System.Math.Ceiling(System.Math.Floor(insuredAmount * freightInsuranceRate * 100) / 100);//保险费总额=投保额*保险费率  最多保留小数点后2位
                // A clamped premium sets the flag so callers can tell the floor was applied: a
                // computed 3 becomes 5 with the flag true.
                if (freightInsuranceTotalPremium < FreightInsuranceLowestInsuredPremium)
                {
                    freightInsuranceTotalPremium = FreightInsuranceLowestInsuredPremium;
                    isLessThanfreightInsuranceLowestInsuredPremium = true;
                }

                // The lookup writes the description and special agreement outs directly. An
                // unrecognized category gets 301 there, but this method still returns 200 with the
                // premium already set.
                if (GETFreightInsuranceDeductionAmountRateAndSpecialAgreementByGoodsCategory(goodsCategory, out freightInsuranceDeductionAmount2, out freightInsuranceDeductionAmountDesc, out freightInsuranceSpecialAgreement) == 200)
                {
                    // Only proportional tiers rebuild the text. Fixed-sum tiers such as Textile
                    // keep the description copied from their tier field.
                    if (freightInsuranceDeductionAmount2 < 1)
                    {
                        // The number shown is the rate as a percentage. For example, 0.005 gives
                        // "0.5", which is then written before "%".
                        freightInsuranceDeductionAmountDesc = "投保额的" + (freightInsuranceDeductionAmount2 * 100).ToString("0.####") + "%按比例免赔";
                    }
                }
            }
            catch (System.Exception ex)
            {
                return 999;
            }
            return 200;//获取成功
        }
        #endregion

        #region 承保货物种类，运费险的免赔额(率)及特殊约定

        /// <summary>
        /// 承保货物种类，运费险的免赔额(率)及特殊约定
        /// </summary>
        /// <param name="goodsCategory"></param>
        /// <param name="freightInsuranceDeductionAmount"></param>
        /// <param name="freightInsuranceDeductionAmountDesc"></param>
        /// <param name="freightInsuranceSpecialAgreement"></param>
        /// <returns></returns>
        private int GETFreightInsuranceDeductionAmountRateAndSpecialAgreementByGoodsCategory(
            string goodsCategory
            , out decimal freightInsuranceDeductionAmount, out string freightInsuranceDeductionAmountDesc, out string freightInsuranceSpecialAgreement)
        {
            // Defaults are set before the switch, so callers always receive assigned outs,
            // including on 301 or 999.
            freightInsuranceDeductionAmount = 0;
            freightInsuranceDeductionAmountDesc = "";
            freightInsuranceSpecialAgreement = "";
            int rtnInt = 200;
            try
            {
                // Matching is exact and case-sensitive against the constant strings. A null
                // category falls through to default.
                switch (goodsCategory)
                {
                    case PICCSaleGoodsCategory.Animals:
                    case PICCSaleGoodsCategory.Forestry:
                    case PICCSaleGoodsCategory.Food:
                    case PICCSaleGoodsCategory.Textile:
                    case PICCSaleGoodsCategory.Garments:
                    case PICCSaleGoodsCategory.Shoes:
                    case PICCSaleGoodsCategory.Sundries:
                    case PICCSaleGoodsCategory.Plastic:
                    case PICCSaleGoodsCategory.Rubber:
                    case PICCSaleGoodsCategory.Furniture:
                    case PICCSaleGoodsCategory.Paper:
                    case PICCSaleGoodsCategory.Hardware:
                    case PICCSaleGoodsCategory.Electronics:
                    case PICCSaleGoodsCategory.LightIndustry:
                    case PICCSaleGoodsCategory.Household:
                    case PICCSaleGoodsCategory.Stationery:
                    case PICCSaleGoodsCategory.Soil:
                    case PICCSaleGoodsCategory.Magnesite:
                    case PICCSaleGoodsCategory.Building:
                        // These categories map to tier 01, the fixed sum 1000.
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_01;
                        freightInsuranceDeductionAmountDesc = freightInsuranceDeductionAmountDesc_01;
                        break;
                    // Same tier as the group above, with the special agreement out also set
                    // explicitly.
                    case PICCSaleGoodsCategory.Metallurgy:
                    case PICCSaleGoodsCategory.Ore:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_01;
                        freightInsuranceDeductionAmountDesc = freightInsuranceDeductionAmountDesc_01;
                        freightInsuranceSpecialAgreement = "";
                        break;
                    // Tier 02, the fixed sum 1500.
                    case PICCSaleGoodsCategory.Leather:
                    case PICCSaleGoodsCategory.Chemistry:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_02;
                        freightInsuranceDeductionAmountDesc = freightInsuranceDeductionAmountDesc_02;
                        break;
                    case PICCSaleGoodsCategory.Fisheries:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_02;
                        freightInsuranceDeductionAmountDesc = freightInsuranceDeductionAmountDesc_02;
                        freightInsuranceSpecialAgreement = "";
                        break;
                    // Tier 03, the fixed sum 3000.
                    case PICCSaleGoodsCategory.Hose:
                    case PICCSaleGoodsCategory.Fastener:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_03;
                        freightInsuranceDeductionAmountDesc = freightInsuranceDeductionAmountDesc_03;
                        freightInsuranceSpecialAgreement = "";
                        break;
                    // Tier 04 is a proportion, 0.0003 of the insured amount, so
                    // GetFreightInsuranceTotalPremium rewrites its description as a percentage.
                    case PICCSaleGoodsCategory.Washing:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_04;
                        freightInsuranceDeductionAmountDesc = freightInsuranceDeductionAmountDesc_04;
                        freightInsuranceSpecialAgreement = "";
                        break;
                    // Tier 07, the proportion 0.05, shared with Ceramics below.
                    case PICCSaleGoodsCategory.CaseStructure:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_07;
                        freightInsuranceDeductionAmountDesc = freightInsuranceDeductionAmountDesc_07;
                        break;
                    case PICCSaleGoodsCategory.Ceramics:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_07;
                        freightInsuranceDeductionAmountDesc = freightInsuranceDeductionAmountDesc_07;
                        freightInsuranceSpecialAgreement = "";
                        break;
                    // Tier 05, the proportion 0.005.
                    case PICCSaleGoodsCategory.Stone:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_05;
                        freightInsuranceDeductionAmountDesc = freightInsuranceDeductionAmountDesc_05;
                        break;
                    // Tier 06, the proportion 0.02.
                    case PICCSaleGoodsCategory.SanitaryMaterials:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_06;
                        freightInsuranceDeductionAmountDesc = freightInsuranceDeductionAmountDesc_06;
                        break;
                    // The amount -1 marks that no tier was found. GetFreightInsuranceTotalPremium
                    // checks the code for 200 before using the amount.
                    default:
                        freightInsuranceDeductionAmount = -1;
                        rtnInt = 301;//非保险种类
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Returns 999 instead of throwing. The outs keep whatever was assigned before the
                // failure.
                rtnInt = 999;
            }
            return rtnInt;
        }
        #endregion
        #endregion

        #region 责任险发生费率驳回条款
        /// <summary>
        /// 责任险发生费率驳回条款
        /// </summary>
        /// <param name="insuredGoodsCategories"></param>
        /// <param name="liabilityInsuranceDeductionMaxAmount"></param>
        /// <param name="liabilityInsuranceDeductionAmountHighLostRate"></param>
        /// <param name="liabilityInsuranceDeductionAmountDesc"></param>
        /// <param name="specialAgreementDescs"></param>
        /// <returns></returns>
        public int GetLiabilityInsuranceDeductionAmountDescAndSpecialAgreementDescByInsuredGoodsCategories(
            System.Collections.Generic.Dictionary<string, decimal> insuredGoodsCategories, out decimal liabilityInsuranceDeductionMaxAmount, out decimal liabilityInsuranceDeductionAmountHighLostRate,
            out string liabilityInsuranceDeductionAmountDesc, out string specialAgreementDescs)
        {
            // Outs are cleared before the loop so an empty or failing input never leaves
            // unassigned results.
            liabilityInsuranceDeductionAmountDesc = "";
            liabilityInsuranceDeductionMaxAmount = 0;
            liabilityInsuranceDeductionAmountHighLostRate = 0;
            specialAgreementDescs = "";
            int rtnInt = 200;
            try
            {
                decimal liabilityInsuranceDeductionAmount = 0;
                decimal liabilityInsuranceDeductionAmountHighRate = 0;
                decimal liabilityInsuranceLowestInsuredPremium = 0;
                string specialAgreementDesc = "";
                // Entries are visited in the dictionary's enumeration order, which fixes the order
                // of the joined special agreement texts. A null dictionary throws inside the try
                // and yields 999.
                foreach (KeyValuePair<string, decimal> goodsCategoryKV in insuredGoodsCategories)
                {
                    // Categories the lookup does not recognize (code 301) are skipped and do not
                    // change this method's result code.
                    if (200 == GetLiabilityInsuranceDeductionAmountAndSpecialAgreementByGoodsCategory(
                                goodsCategoryKV.Key, out liabilityInsuranceDeductionAmount,
                                out liabilityInsuranceDeductionAmountHighRate,
                                out liabilityInsuranceLowestInsuredPremium, out specialAgreementDesc))
                    {
                        // The else branch also runs when a fixed sum is positive but not above the
                        // running maximum. For tiers 01 and 02 the rate is zero, so that branch
                        // changes nothing for them. For example, Fastener (3000) followed by Stone
                        // with value 10000 gives 0.5 × 10000 = 5000, so the maximum becomes 5000.
                        if (liabilityInsuranceDeductionAmount > 0
                            && liabilityInsuranceDeductionMaxAmount < liabilityInsuranceDeductionAmount)
                        {
                            liabilityInsuranceDeductionMaxAmount = liabilityInsuranceDeductionAmount;
                        }
                        else if (liabilityInsuranceDeductionMaxAmount < liabilityInsuranceLowestInsuredPremium * goodsCategoryKV.Value)
                        {
                            liabilityInsuranceDeductionMaxAmount = liabilityInsuranceLowestInsuredPremium * goodsCategoryKV.Value;
                        }

                        // Keeps the largest high rate among recognized categories: Fastener (0.2)
                        // with Textile (0.1) gives 0.2.
                        if (liabilityInsuranceDeductionAmountHighLostRate < liabilityInsuranceDeductionAmountHighRate)
                        {
                            liabilityInsuranceDeductionAmountHighLostRate = liabilityInsuranceDeductionAmountHighRate;
                        }

                        // The first recognized category sets the text outright. Later texts are
                        // appended after "<br/>" only when not already contained, so Fisheries
                        // listed with other tier-01 categories still adds its line just once.
                        if (!string.IsNullOrEmpty(specialAgreementDescs))
                        {
                            if (!specialAgreementDescs.Contains(specialAgreementDesc))
                            {
                                specialAgreementDescs += "<br/>" + specialAgreementDesc;
                            }
                        }
                        else
                        {
                            specialAgreementDescs = specialAgreementDesc;
                        }
                    }
                }
                // A high rate above zero selects the longer text. It prints the maximum rounded up
                // to a whole unit and the rate as a whole percentage, so 0.2 prints as 20.
                if (liabilityInsuranceDeductionAmountHighLostRate > 0)
                {
                    liabilityInsuranceDeductionAmountDesc = "每一保险事故免赱额为："
                        + System.Math.Ceiling(liabilityInsuranceDeductionMaxAmount)
                        + "美元或以下款项两者中较高者，" + "<br/>"
                        + " 保险标的为超计算期范畴，每一事故中保险人应各自承担保险标的每一事故的" + (System.Math.Ceiling(liabilityInsuranceDeductionAmountHighLostRate * 100))
                        + "% 自负没有赔偿。具体执行情况如下：";
                }
                else
                {
                    // Without any high rate, which happens when only tiers 03 to 05 or no
                    // recognized categories were given, the short text is built. An empty
                    // dictionary gives a maximum of 0.
                    liabilityInsuranceDeductionAmountDesc = "每一保险事故免赔额为"
                                + System.Math.Ceiling(liabilityInsuranceDeductionMaxAmount)
                                + "美元或以下款项两者中较高者";
                    liabilityInsuranceDeductionAmountHighLostRate = 0;
                }
            }
            catch (System.Exception ex)
            {
                rtnInt = 999;
            }
            return rtnInt;
        }

        /// <summary>
        /// 责任险发生费率驳回条款
        /// </summary>
        /// <param name="goodsCategory"></param>
        /// <param name="liabilityInsuranceDeductionAmount"></param>
        /// <param name="liabilityInsuranceDeductionAmountHighLostRate">免赔率</param>
        /// <param name="liabilityInsuranceLowestInsuredPremium"></param>
        /// <param name="specialAgreementDesc"></param>
        /// <returns></returns>
        private int GetLiabilityInsuranceDeductionAmountAndSpecialAgreementByGoodsCategory(
            string goodsCategory
            , out decimal liabilityInsuranceDeductionAmount
            , out decimal liabilityInsuranceDeductionAmountHighLostRate
            , out decimal liabilityInsuranceLowestInsuredPremium
            , out string specialAgreementDesc)
        {
            // Outs default so callers see zeros and empty text when the category is not
            // recognized.
            liabilityInsuranceDeductionAmount = 0;
            liabilityInsuranceDeductionAmountHighLostRate = 0;
            liabilityInsuranceLowestInsuredPremium = 0;
            specialAgreementDesc = "";
            int rtnInt = 200;//获取成功
            try
            {
                // This liability mapping puts more categories into tier 01 than the freight
                // lookups do: Metallurgy, Ore, Leather and Chemistry all land here.
                switch (goodsCategory)
                {
                    case PICCSaleGoodsCategory.Animals:
                    case PICCSaleGoodsCategory.Forestry:
                    case PICCSaleGoodsCategory.Food:
                    case PICCSaleGoodsCategory.Textile:
                    case PICCSaleGoodsCategory.Garments:
                    case PICCSaleGoodsCategory.Shoes:
                    case PICCSaleGoodsCategory.Sundries:
                    case PICCSaleGoodsCategory.Plastic:
                    case PICCSaleGoodsCategory.Rubber:
                    case PICCSaleGoodsCategory.Furniture:
                    case PICCSaleGoodsCategory.Paper:
                    case PICCSaleGoodsCategory.Hardware:
                    case PICCSaleGoodsCategory.Electronics:
                    case PICCSaleGoodsCategory.LightIndustry:
                    case PICCSaleGoodsCategory.Household:
                    case PICCSaleGoodsCategory.Stationery:
                    case PICCSaleGoodsCategory.Soil:
                    case PICCSaleGoodsCategory.Magnesite:
                    case PICCSaleGoodsCategory.Building:
                    case PICCSaleGoodsCategory.Metallurgy:
                    case PICCSaleGoodsCategory.Ore:
                    case PICCSaleGoodsCategory.Leather:
                    case PICCSaleGoodsCategory.Chemistry:
                        liabilityInsuranceDeductionAmount = liabilityInsuranceDeductionAmount_01;
                        liabilityInsuranceDeductionAmountHighLostRate = liabilityInsuranceDeductionAmountHighRate_01;
                        // The tier's rate, zero for tier 01, is what goes out as
                        // liabilityInsuranceLowestInsuredPremium.
                        liabilityInsuranceLowestInsuredPremium = liabilityInsuranceDeductionRate_01;
                        break;
                    // Fisheries gets the same tier 01 values as the group above, plus a special
                    // agreement text.
                    case PICCSaleGoodsCategory.Fisheries:
                        liabilityInsuranceDeductionAmount = liabilityInsuranceDeductionAmount_01;
                        liabilityInsuranceDeductionAmountHighLostRate = liabilityInsuranceDeductionAmountHighRate_01;
                        liabilityInsuranceLowestInsuredPremium = liabilityInsuranceDeductionRate_01;
                        specialAgreementDesc = "投保种类A/B:当投保发票额小于或等于$60,000,理赔时,保险公司在一次事故中最多赔付($XX,XXX.XX- $12,000.00 赔付嘜头的发货人签字)";
                        break;
                    case PICCSaleGoodsCategory.Hose:
                        liabilityInsuranceDeductionAmount = liabilityInsuranceDeductionAmount_01;
                        liabilityInsuranceDeductionAmountHighLostRate = liabilityInsuranceDeductionAmountHighRate_01;
                        liabilityInsuranceLowestInsuredPremium = liabilityInsuranceDeductionRate_01;
                        specialAgreementDesc = "投保种类A/B:当投保发票额大于$60,000小于等于500,000,理赔时,保险公司在一次事故中最多赔付($XX,XXX.XX- $1,000.00 赔付嘜头的发货人签字)";
                        break;
                    // Fastener and Washing map to tier 02: a fixed sum of 3000, a high rate of 0.2
                    // and a special agreement text.
                    case PICCSaleGoodsCategory.Fastener:
                    case PICCSaleGoodsCategory.Washing:
                        liabilityInsuranceDeductionAmount = liabilityInsuranceDeductionAmount_02;
                        liabilityInsuranceDeductionAmountHighLostRate = liabilityInsuranceDeductionAmountHighRate_02;
                        liabilityInsuranceLowestInsuredPremium = liabilityInsuranceDeductionRate_02;
                        specialAgreementDesc = "投保种类A/B:当投保发票额大于$500,000,理赔时,保险公司在一次事故中最多赔付发票额的99.5%。";
                        break;
                    // Tier 03 has no fixed sum, so only its rate, 0.005, times the category's
                    // dictionary value can set the aggregate deductible.
                    case PICCSaleGoodsCategory.CaseStructure:
                        liabilityInsuranceDeductionAmount = liabilityInsuranceDeductionAmount_03;
                        liabilityInsuranceDeductionAmountHighLostRate = liabilityInsuranceDeductionAmountHighRate_03;
                        liabilityInsuranceLowestInsuredPremium = liabilityInsuranceDeductionRate_03;
                        break;
                    // Tier 04, with a rate of 0.2 applied to the dictionary value.
                    case PICCSaleGoodsCategory.Ceramics:
                        liabilityInsuranceDeductionAmount = liabilityInsuranceDeductionAmount_04;
                        liabilityInsuranceDeductionAmountHighLostRate = liabilityInsuranceDeductionAmountHighRate_04;
                        liabilityInsuranceLowestInsuredPremium = liabilityInsuranceDeductionRate_04;
                        break;
                    // Stone and SanitaryMaterials share tier 05 with a rate of 0.5, and only
                    // SanitaryMaterials adds a special agreement.
                    case PICCSaleGoodsCategory.Stone:
                        liabilityInsuranceDeductionAmount = liabilityInsuranceDeductionAmount_05;
                        liabilityInsuranceDeductionAmountHighLostRate = liabilityInsuranceDeductionAmountHighRate_05;
                        liabilityInsuranceLowestInsuredPremium = liabilityInsuranceDeductionRate_05;
                        break;
                    case PICCSaleGoodsCategory.SanitaryMaterials:
                        liabilityInsuranceDeductionAmount = liabilityInsuranceDeductionAmount_05;
                        liabilityInsuranceDeductionAmountHighLostRate = liabilityInsuranceDeductionAmountHighRate_05;
                        liabilityInsuranceLowestInsuredPremium = liabilityInsuranceDeductionRate_05;
                        specialAgreementDesc = "投保种类C:理赔时,免赔额为$200,000,保险公司在一次事故中最多赔付($XX,XXX.XX- $4,000.00 赔付嘜头的发货人签字)";
                        break;
                    // The amount -1 is returned with code 301, and the aggregate ignores entries
                    // that carry this code.
                    default:
                        liabilityInsuranceDeductionAmount = -1;
                        rtnInt = 301;//非保险种类
                        break;
                }
            }
            catch (System.Exception ex)
            {
                rtnInt = 999;
            }
            return rtnInt;
        }
        #endregion

        #region 运费险驳回条件
        /// <summary>
        /// 货运险下，货价保费驳回条款
        /// </summary>
        /// <param name="insuredGoodsCategories"></param>
        /// <param name="insuredAmount"></param>
        /// <param name="freightInsuranceDeductionMaxAmount"></param>
        /// <param name="freightInsuranceDeductionAmountHighLostRate"></param>
        /// <param name="freightInsuranceDeductionAmountDesc"></param>
        /// <param name="specialAgreementDescs"></param>
        /// <returns></returns>
        public int GetFreightInsuranceDeductionAmountDescAndSpecialAgreementDescByInsuredGoodsCategories(
            System.Collections.Generic.List<string> insuredGoodsCategories, decimal insuredAmount, out decimal freightInsuranceDeductionMaxAmount,
            out decimal freightInsuranceDeductionAmountHighLostRate, out string freightInsuranceDeductionAmountDesc, out string specialAgreementDescs)
        {
            // Outs are cleared before the loop so an empty list returns 200 with a maximum of 0
            // and the short text.
            freightInsuranceDeductionAmountDesc = "";
            freightInsuranceDeductionMaxAmount = 0;
            freightInsuranceDeductionAmountHighLostRate = 0;
            specialAgreementDescs = "";
            int rtnInt = 200;
            try
            {
                decimal freightInsuranceDeductionAmount = 0;
                decimal freightInsuranceDeductionAmountHighRate = 0;
                string specialAgreementDesc = "";
                // Each loop item is a plain category string, looked up with
                // GetFreightInsuranceDeductionAmountAndSpecialAgreementByInsuredGoodsCategory. A
                // null list throws inside the try and gives 999.
                foreach (string goodsCategoryKV in insuredGoodsCategories)
                {
                    if (200 == GetFreightInsuranceDeductionAmountAndSpecialAgreementByInsuredGoodsCategory(goodsCategoryKV, out freightInsuranceDeductionAmount,
                                out freightInsuranceDeductionAmountHighRate, out specialAgreementDesc))
                    {
                        // Amounts of 1 or more are fixed sums, and amounts below 1 are fractions
                        // of insuredAmount. With 200000 insured, Textile gives 1000 and
                        // SanitaryMaterials gives 0.02 × 200000 = 4000, so the maximum becomes
                        // 4000. The cut-off at 1 differs from the liability aggregate, which tests
                        // for a positive fixed sum.
                        if (freightInsuranceDeductionAmount >= 1
                            && freightInsuranceDeductionMaxAmount < freightInsuranceDeductionAmount)
                        {
                            freightInsuranceDeductionMaxAmount = freightInsuranceDeductionAmount;
                        }
                        else if (freightInsuranceDeductionAmount < 1
                            && freightInsuranceDeductionMaxAmount < freightInsuranceDeductionAmount * insuredAmount)
                        {
                            freightInsuranceDeductionMaxAmount = freightInsuranceDeductionAmount * insuredAmount;
                        }
                        // Only tiers 01 to 03 have high rates above zero (0.05, 0.05 and 0.2), so
                        // only their categories can select the longer text.
                        if (freightInsuranceDeductionAmountHighLostRate < freightInsuranceDeductionAmountHighRate)
                        {
                            freightInsuranceDeductionAmountHighLostRate = freightInsuranceDeductionAmountHighRate;
                        }

                        // The first recognized category sets the text outright. Later texts are
                        // appended after "<br/>" only when they are non-empty and not already
                        // contained.
                        if (!string.IsNullOrEmpty(specialAgreementDescs))
                        {
                            if (!specialAgreementDescs.Contains(specialAgreementDesc)
                                && !string.IsNullOrEmpty(specialAgreementDesc))
                            {
                                specialAgreementDescs += "<br/>" + specialAgreementDesc;
                            }
                        }
                        else
                        {
                            specialAgreementDescs = specialAgreementDesc;
                        }
                    }
                }
                // Chosen when any recognized category had a high rate above zero. The rate prints
                // as a whole percentage, so 0.05 prints as 5.
                if (freightInsuranceDeductionAmountHighLostRate > 0)
                {
                    // The maximum deductible here is an amount, such as 1000, and is printed as
                    // an amount. Editing this text changes what is shown to users.
                    freightInsuranceDeductionAmountDesc = "每一保险事故免赱额为：" + (System.Math.Ceiling(freightInsuranceDeductionMaxAmount))
                        + " ，或以下款项两者中较高者，" + "<br/>"
                        + " 保险标的为超计算期范畴，每一事故中保险人应各自承担保险标的每一事故的" + (System.Math.Ceiling(freightInsuranceDeductionAmountHighLostRate * 100))
                        + "% 自负没有赔偿。具体执行情况如下：";
                }
                else
                {
                    // Used when no category had a high rate, for example Washing alone at 200000
                    // insured, where the maximum is 60.
                    freightInsuranceDeductionAmountDesc = "每一保险事故免赔额为："
                                + (System.Math.Ceiling(freightInsuranceDeductionMaxAmount)) + "。";
                    freightInsuranceDeductionAmountHighLostRate = 0;
                }
            }
            catch (System.Exception ex)
            {
                rtnInt = 999;
            }
            return rtnInt;
        }

        /// <summary>
        /// 货运险下，货价保费驳回条款
        /// </summary>
        /// <param name="goodsCategory"></param>
        /// <param name="freightInsuranceDeductionAmount">免赔额</param>
        /// <param name="freightInsuranceDeductionAmountHighLostRate">免赔率</param>
        /// <param name="specialAgreementDesc"></param>
        /// <returns></returns>
        private int GetFreightInsuranceDeductionAmountAndSpecialAgreementByInsuredGoodsCategory(
            string goodsCategory
            , out decimal freightInsuranceDeductionAmount
            , out decimal freightInsuranceDeductionAmountHighLostRate
            , out string specialAgreementDesc)
        {
            // Outs default so an unrecognized category leaves zeros and empty text alongside code
            // 301.
            freightInsuranceDeductionAmount = 0;
            freightInsuranceDeductionAmountHighLostRate = 0;
            specialAgreementDesc = "";
            int rtnInt = 200;//获取成功
            try
            {
                // Maps categories to the same freight tiers as
                // GETFreightInsuranceDeductionAmountRateAndSpecialAgreementByGoodsCategory, but
                // returns each tier's high rate instead of its description. Changing a tier
                // assignment here without changing it there makes the single-category and list
                // methods disagree.
                switch (goodsCategory)
                {
                    case PICCSaleGoodsCategory.Animals:
                    case PICCSaleGoodsCategory.Forestry:
                    case PICCSaleGoodsCategory.Food:
                    case PICCSaleGoodsCategory.Textile:
                    case PICCSaleGoodsCategory.Garments:
                    case PICCSaleGoodsCategory.Shoes:
                    case PICCSaleGoodsCategory.Sundries:
                    case PICCSaleGoodsCategory.Plastic:
                    case PICCSaleGoodsCategory.Rubber:
                    case PICCSaleGoodsCategory.Furniture:
                    case PICCSaleGoodsCategory.Paper:
                    case PICCSaleGoodsCategory.Hardware:
                    case PICCSaleGoodsCategory.Electronics:
                    case PICCSaleGoodsCategory.LightIndustry:
                    case PICCSaleGoodsCategory.Household:
                    case PICCSaleGoodsCategory.Stationery:
                    case PICCSaleGoodsCategory.Soil:
                    case PICCSaleGoodsCategory.Magnesite:
                    case PICCSaleGoodsCategory.Building:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_01;
                        freightInsuranceDeductionAmountHighLostRate = freightInsuranceDeductionAmountHighRate_01;
                        break;
                    case PICCSaleGoodsCategory.Metallurgy:
                    case PICCSaleGoodsCategory.Ore:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_01;
                        freightInsuranceDeductionAmountHighLostRate = freightInsuranceDeductionAmountHighRate_01;
                        specialAgreementDesc = "";
                        break;
                    case PICCSaleGoodsCategory.Leather:
                    case PICCSaleGoodsCategory.Chemistry:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_02;
                        freightInsuranceDeductionAmountHighLostRate = freightInsuranceDeductionAmountHighRate_02;
                        break;
                    case PICCSaleGoodsCategory.Fisheries:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_02;
                        freightInsuranceDeductionAmountHighLostRate = freightInsuranceDeductionAmountHighRate_02;
                        specialAgreementDesc = "";
                        break;
                    case PICCSaleGoodsCategory.Hose:
                    case PICCSaleGoodsCategory.Fastener:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_03;
                        freightInsuranceDeductionAmountHighLostRate = freightInsuranceDeductionAmountHighRate_03;
                        specialAgreementDesc = "";
                        break;
                    case PICCSaleGoodsCategory.Washing:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_04;
                        freightInsuranceDeductionAmountHighLostRate = freightInsuranceDeductionAmountHighRate_04;
                        specialAgreementDesc = "";
                        break;
                    case PICCSaleGoodsCategory.CaseStructure:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_07;
                        freightInsuranceDeductionAmountHighLostRate = freightInsuranceDeductionAmountHighRate_07;
                        break;
                    case PICCSaleGoodsCategory.Ceramics:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_07;
                        freightInsuranceDeductionAmountHighLostRate = freightInsuranceDeductionAmountHighRate_07;
                        specialAgreementDesc = "";
                        break;
                    case PICCSaleGoodsCategory.Stone:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_05;
                        freightInsuranceDeductionAmountHighLostRate = freightInsuranceDeductionAmountHighRate_05;
                        break;
                    case PICCSaleGoodsCategory.SanitaryMaterials:
                        freightInsuranceDeductionAmount = freightInsuranceDeductionAmount_06;
                        freightInsuranceDeductionAmountHighLostRate = freightInsuranceDeductionAmountHighRate_06;
                        break;
                    default:
                        // The amount -1 marks no tier, and the aggregate skips the entry because
                        // the code is not 200.
                        freightInsuranceDeductionAmount = -1;
                        rtnInt = 301;//非保险种类
                        break;
                }
            }
            catch (System.Exception ex)
            {
                rtnInt = 999;
            }
            return rtnInt;
        }
        #endregion

        #region 获取运费险总保费
        /// <summary>
        /// 获取运费险总保费
        /// </summary>
        /// <param name="insuredGoodsCategories"></param>
        /// <param name="insuredAmount"></param>
        /// <param name="freightInsuranceRate"></param>
        /// <param name="freightInsuranceTotalPremium"></param>
        /// <param name="isLessThanfreightInsuranceLowestInsuredPremium"></param>
        /// <param name="freightInsuranceDeductionAmountDesc"></param>
        /// <param name="freightInsuranceSpecialAgreement"></param>
        /// <returns></returns>
        public int GetFreightInsuranceTotalPremium(
            System.Collections.Generic.List<string> insuredGoodsCategories
            , decimal insuredAmount, decimal freightInsuranceRate, out decimal freightInsuranceTotalPremium
            , out bool isLessThanfreightInsuranceLowestInsuredPremium
            , out string freightInsuranceDeductionAmountDesc
            , out string freightInsuranceSpecialAgreement)
        {
            // Outs and locals are initialized before validation so every early return leaves
            // defined results.
            freightInsuranceTotalPremium = 0;
            freightInsuranceDeductionAmountDesc = "";
            freightInsuranceSpecialAgreement = "";
            isLessThanfreightInsuranceLowestInsuredPremium = false;
            decimal freightInsuranceDeductionMaxAmount = 0;
            decimal freightInsuranceDeductionAmountHighLostRate = 0;
            try
            {
                if (insuredAmount <= 0)
                {
                    return 201;//投保额小于等于0
                }
                if (insuredAmount > FreightInsuranceMaxInsuredAmount)
                {
                    return 211;//投保额大于1000000
                }
                if (freightInsuranceRate <= 0)
                {
                    return 202;//运费险费率小于等于0
                }
                // Uses the same truncate-then-round-up steps as the single-category overload, so
                // both overloads give the same premium for the same amount and rate.
                freightInsuranceTotalPremium = System.Math.Ceiling(System.Math.Floor(insuredAmount * freightInsuranceRate * 100) / 100);//保险费总额=投保额*保险费率  最多保留小数点后2位
                if (freightInsuranceTotalPremium < FreightInsuranceLowestInsuredPremium)
                {
                    freightInsuranceTotalPremium = FreightInsuranceLowestInsuredPremium;
                    isLessThanfreightInsuranceLowestInsuredPremium = true;
                }

                // The aggregate only returns 200 or 999, and it skips unrecognized categories, so
                // a list of unknown categories still succeeds. When it returns 999, the premium
                // out keeps the value computed above.
                if (200 != GetFreightInsuranceDeductionAmountDescAndSpecialAgreementDescByInsuredGoodsCategories(insuredGoodsCategories, insuredAmount,
                                out freightInsuranceDeductionMaxAmount,
                                out freightInsuranceDeductionAmountHighLostRate
                                , out freightInsuranceDeductionAmountDesc, out freightInsuranceSpecialAgreement))
                {
                    return 999;
                }
            }
            catch (System.Exception ex)
            {
                return 999;
            }
            return 200;//获取成功
        }
        #endregion


        /// <summary>
        /// 获取运费险总保费:CPIC
        /// </summary>
        /// <param name="insuredAmount"></param>
        /// <param name="specialAttribute"></param>
        /// <param name="freightInsuranceTotalPremium"></param>
        /// <param name="isLessThanFreightInsuranceLowestInsuredPremium"></param>
        /// <param name="freightInsuranceDeductionAmountDesc"></param>
        /// <param name="freightInsuranceSpecialAgreement"></param>
        /// <returns></returns>
        public int GetFreightInsuranceTotalPremiumForCPIC(
            decimal insuredAmount, string specialAttribute
            , out decimal freightInsuranceTotalPremium
            , out bool isLessThanFreightInsuranceLowestInsuredPremium
            , out string freightInsuranceDeductionAmountDesc
            , out string freightInsuranceSpecialAgreement)
        {
            // Outs are set first so the 999 path returns defined values.
            freightInsuranceTotalPremium = 0;
            isLessThanFreightInsuranceLowestInsuredPremium = false;
            freightInsuranceDeductionAmountDesc = string.Empty;
            freightInsuranceSpecialAgreement = string.Empty;
            try
            {
                bool isFullFranchise = false;
                // The flag needs at least three characters, though only the first two are
                // inspected, each compared with uppercase "Y". "NYN" sets the flag, while "YN"
                // does not because it is too short.
                if (!string.IsNullOrEmpty(specialAttribute)
                    && specialAttribute.Length >= 3)
                {
                    if (specialAttribute.Substring(0, 1) == "Y" || specialAttribute.Substring(1, 1) == "Y") //是否办公室或私人用品
                    {
                        isFullFranchise = true;
                    }
                }
                if (isFullFranchise)
                {
                    //货运险保险费 =投保金额 × 货运险基本费率 （办公样品货物不计免赔）
                    freightInsuranceTotalPremium = GetDecimalForRound(insuredAmount * FreightInsurancePremiumRate_CPIC_3503004002);
                    freightInsuranceDeductionAmountDesc = "办公样品货物，全免赔，各次事故免赔额0%";
                }
                else
                {
                    // This premium is rounded to two decimals by GetDecimalForRound, not rounded
                    // up to a whole unit as in the other freight methods.
                    freightInsuranceTotalPremium = GetDecimalForRound(insuredAmount * FreightInsurancePremiumRate_CPIC_3503004001);
                    // The comparison is strict, so exactly 500000 takes the lower-threshold text.
                    if (insuredAmount > 500000)
                    {
                        freightInsuranceDeductionAmountDesc = "如赔付则以每次事故赔款扣除零售价3%或GBP3,000(以较低者为准)后方为实际赔付金额";
                    }
                    else
                    {
                        freightInsuranceDeductionAmountDesc = "如赔付则以每次事故赔款扣除零售价3%或GBP1,000(以较低者为准)后方为实际赔付金额";
                    }
                }
                // The flag is set before the clamp so it records whether the computed premium was
                // below 5. For example, 4000 × 0.0005 = 2.00 sets it, and the premium becomes 5.
                isLessThanFreightInsuranceLowestInsuredPremium = freightInsuranceTotalPremium < 5;
                if (freightInsuranceTotalPremium < 5)
                {
                    freightInsuranceTotalPremium = 5;
                }
            }
            catch (System.Exception ex)
            {
                return 999;
            }
            return 200;
        }

        /// <summary>
        /// 获取责任险总保费:CPIC
        /// </summary>
        /// <param name="insuredAmount"></param>
        /// <param name="specialAttribute"></param>
        /// <param name="liabilityInsuranceTotalPremium"></param>
        /// <param name="eachAccidentFranchise"></param>
        /// <param name="isLessThanLiabilityInsuranceLowestInsuredPremium"></param>
        /// <param name="liabilityInsuranceDeductionAmountDesc"></param>
        /// <param name="liabilityInsuranceSpecialAgreement"></param>
        /// <returns></returns>
        public int GetLiabilityInsuranceTotalPremiumForCPIC(
            decimal insuredAmount, string specialAttribute
            , out decimal liabilityInsuranceTotalPremium
            , out decimal eachAccidentFranchise
            , out bool isLessThanLiabilityInsuranceLowestInsuredPremium
            , out string liabilityInsuranceDeductionAmountDesc
            , out string liabilityInsuranceSpecialAgreement)
        {
            // Outs are set first so the 999 path returns defined values.
            liabilityInsuranceTotalPremium = 0;
            eachAccidentFranchise = 0;
            isLessThanLiabilityInsuranceLowestInsuredPremium = false;
            liabilityInsuranceDeductionAmountDesc = string.Empty;
            liabilityInsuranceSpecialAgreement = string.Empty;
            try
            {
                // Same flag rule as the ForCPIC freight method: at least three characters, with
                // "Y" in the first or second position.
                bool isFullFranchise = false;
                if (!string.IsNullOrEmpty(specialAttribute)
                    && specialAttribute.Length >= 3)
                {
                    if (specialAttribute.Substring(0, 1) == "Y" || specialAttribute.Substring(1, 1) == "Y") //是否办公室或私人用品
                    {
                        isFullFranchise = true;
                    }
                }
                if (isFullFranchise)
                {
                    liabilityInsuranceDeductionAmountDesc = "办公样品货物，全免赔，各次事故免赔额0%";
                    // The per-accident amount is 3% of the insured amount, rounded to two
                    // decimals: 12345.67 gives 370.3701, which becomes 370.37.
                    eachAccidentFranchise = System.Math.Round(insuredAmount * 0.03m, 2);
                }
                else
                {
                    if (insuredAmount > 500000)
                    {
                        liabilityInsuranceDeductionAmountDesc = "如赔付则以每次事故赔款扣除零售价3%或GBP3,000(以较低者为准)后方为实际赔付金额";
                        // The fixed per-accident amount matches the text chosen: 3000 above
                        // 500000, otherwise 1000.
                        eachAccidentFranchise = 3000;
                    }
                    else
                    {
                        liabilityInsuranceDeductionAmountDesc = "如赔付则以每次事故赔款扣除零售价3%或GBP1,000(以较低者为准)后方为实际赔付金额";
                        eachAccidentFranchise = 1000;
                    }
                }
                // The premium is computed after the deductible and does not depend on the flag, so
                // flagged and unflagged goods pay the same liability premium.
                liabilityInsuranceTotalPremium = GetDecimalForRound(insuredAmount * LiabilityInsurancePremiumRate_CPIC);//保险费总额=保险金额*0.01%
                // The floor here is 1, not 5: 5000 × 0.0001 = 0.5 becomes 1, with the flag true.
                if (liabilityInsuranceTotalPremium < 1)
                {
                    isLessThanLiabilityInsuranceLowestInsuredPremium = true;
                    liabilityInsuranceTotalPremium = 1;
                }
            }
            catch (System.Exception ex)
            {
                return 999;
            }
            return 200;
        }

        /// <summary>
        /// 四舍五入求decimal
        /// </summary>
        /// <param name="decimalInput"></param>
        /// <returns></returns>
        private decimal GetDecimalForRound(decimal decimalInput)
        {
            // Math.Round(decimal, int) rounds half to even by default, so 2.345 becomes 2.34 and
            // 2.355 becomes 2.36.
            return System.Math.Round(decimalInput, 2);
        }
    }

    #region newCode
    /// <summary>
    /// PICCSaleGoodsCategory
    /// </summary>
    public class PICCSaleGoodsCategory
    {
        #region newCode
        /// <summary>
        /// Animals
        /// </summary>
        public const string Animals = "Animals";
        /// <summary>
        /// Forestry
        /// </summary>
        public const string Forestry = "Forestry";
        /// <summary>
        /// Food
        /// </summary>
        public const string Food = "Food";
        /// <summary>
        /// Textile
        /// </summary>
        public const string Textile = "Textile";
        /// <summary>
        /// Garments
        /// </summary>
        public const string Garments = "Garments";
        /// <summary>
        /// Shoes
        /// </summary>
        public const string Shoes = "Shoes";
        /// <summary>
        /// Sundries
        /// </summary>
        public const string Sundries = "Sundries";
        /// <summary>
        /// Plastic
        /// </summary>
        public const string Plastic = "Plastic";
        /// <summary>
        /// Rubber
        /// </summary>
        public const string Rubber = "Rubber";
        /// <summary>
        /// Furniture
        /// </summary>
        public const string Furniture = "Furniture";
        /// <summary>
        /// Paper
        /// </summary>
        public const string Paper = "Paper";
        /// <summary>
        /// Hardware
        /// </summary>
        public const string Hardware = "Hardware";
        /// <summary>
        /// Electronics
        /// </summary>
        public const string Electronics = "Electronics";
        /// <summary>
        /// LightIndustry
        /// </summary>
        public const string LightIndustry = "LightIndustry";
        /// <summary>
        /// Household
        /// </summary>
        public const string Household = "Household";
        /// <summary>
        /// Stationery
        /// </summary>
        public const string Stationery = "Stationery";
        /// <summary>
        /// Soil
        /// </summary>
        public const string Soil = "Soil";
        /// <summary>
        /// Magnesite
        /// </summary>
        public const string Magnesite = "Magnesite";
        /// <summary>
        /// Building
        /// </summary>
        public const string Building = "Building";
        /// <summary>
        /// Metallurgy
        /// </summary>
        public const string Metallurgy = "Metallurgy";
        /// <summary>
        /// Ore
        /// </summary>
        public const string Ore = "Ore";
        /// <summary>
        /// Leather
        /// </summary>
        public const string Leather = "Leather";
        /// <summary>
        /// Chemistry
        /// </summary>
        public const string Chemistry = "Chemistry";
        /// <summary>
        /// Fisheries
        /// </summary>
        public const string Fisheries = "Fisheries";
        /// <summary>
        /// Hose
        /// </summary>
        public const string Hose = "Hose";
        /// <summary>
        /// Fastener
        /// </summary>
        public const string Fastener = "Fastener";
        /// <summary>
        /// Washing
        /// </summary>
        public const string Washing = "Washing";
        /// <summary>
        /// CaseStructure
        /// </summary>
        public const string CaseStructure = "CaseStructure";
        /// <summary>
        /// Ceramics
        /// </summary>
        public const string Ceramics = "Ceramics";
        /// <summary>
        /// Stone
        /// </summary>
        public const string Stone = "Stone";
        /// <summary>
        /// SanitaryMaterials
        /// </summary>
        public const string SanitaryMaterials = "SanitaryMaterials";
        #endregion
    }
    #endregion
}
