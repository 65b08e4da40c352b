using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    ///商品名称分类实体类。封装goods_name_classification表字段数据，以及对象之间的关系。
    /// </summary>
    public class GoodsNameClassificationDTO
    {
        /// <summary>
        ///商品名称分类ID
        /// </summary>
        public string GoodsNameClassifyId
        {
            get;
            set;
        }

        /// <summary>
        ///商品名称
        /// </summary>
        public string GoodsName
        {
            get;
            set;
        }

        /// <summary>
        ///分类级别
        /// </summary>
        public string ClassificationLevel
        {
            get;
            set;
        }

        /// <summary>
        ///父类序号
        /// </summary>
        public string ParentId
        {
            // Links this row to another classification by its ID. Nothing here checks that the
            // parent exists.
            get;
            set;
        }

        /// <summary>
        ///是否特殊属性
        /// </summary>
        public string SpecialAttribute
        {
            get;
            set;
        }

        /// <summary>
        ///是否可以保险
        /// </summary>
        public string IsCanInsurance
        {
            // Held as a string rather than a bool, so whatever values the data source supplies are
            // kept as-is. Callers must compare text, and a null or empty value is possible.
            get;
            set;
        }

        /// <summary>
        ///保险公司
        /// </summary>
        public string InsuranceCompany
        {
            get;
            set;
        }

        /// <summary>
        ///货物类型代码
        /// </summary>
        public string GoodsTypeCode
        {
            get;
            set;
        }

        /// <summary>
        ///货物险投保费率
        /// </summary>
        public decimal? FreightInsuranceRate
        {
            // The only numeric term in this class. Nullable, so a missing rate is distinguished
            // from a rate of zero.
            get;
            set;
        }

        /// <summary>
        ///货物等级
        /// </summary>
        public string FreightInsuranceLevel
        {
            get;
            set;
        }

        /// <summary>
        ///免赔额
        /// </summary>
        public string FreightInsuranceDeductible
        {
            // The deductibles are strings, so no arithmetic can be done on them without parsing
            // first.
            get;
            set;
        }

        /// <summary>
        ///货物险备注
        /// </summary>
        public string FreightInsuranceRemark
        {
            get;
            set;
        }

        /// <summary>
        ///责任险等级
        /// </summary>
        public string LiabilityInsuranceLevel
        {
            get;
            set;
        }

        /// <summary>
        ///责任险等级备注
        /// </summary>
        public string LiabilityInsuranceLevelRemark
        {
            get;
            set;
        }

        /// <summary>
        ///责任险免赔额
        /// </summary>
        public string LiabilityInsuranceDeductible
        {
            get;
            set;
        }

        /// <summary>
        ///责任险备注
        /// </summary>
        public string LiabilityInsuranceRemark
        {
            get;
            set;
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            // As in the other DTO, the type argument must name this class. The printed text
            // follows the declared properties, so adding or renaming one changes the output.
            return this.GetString<GoodsNameClassificationDTO>();//反射基础类方法 具体参考RefectionExtensionMethod.cs扩展方法
        }
    }
}
