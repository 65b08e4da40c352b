/*
 * Carries one special attribute of a goods classification as a plain data holder: the four string
 * properties each read and write their own private field with no checks, so unset values stay
 * null. ToString hands the instance to the shared domain helper for its text form.
 */
using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 货品特殊属性
    /// </summary>
    public class GoodsSpecialAttributeDTO
    {
        /// <summary>
        /// 特殊属性ID
        /// </summary>		
        private string _goodsspecialattributeid;
        public string GoodsSpecialAttributeId
        {
            get { return this._goodsspecialattributeid; }
            set { this._goodsspecialattributeid = value; }
        }
        /// <summary>
        /// 货品分类ID
        /// </summary>		
        private string _goodsnameclassifyid;
        public string GoodsNameClassifyId
        {
            get { return this._goodsnameclassifyid; }
            set { this._goodsnameclassifyid = value; }
        }
        /// <summary>
        /// 特殊属性
        /// </summary>		
        private string _specialattribute;
        public string SpecialAttribute
        {
            get { return this._specialattribute; }
            set { this._specialattribute = value; }
        }
        /// <summary>
        /// 是否包含分类
        /// </summary>		
        private string _isincludeclassification;
        /// <summary>
        /// The flag is kept as a string rather than a bool, so any text, including null or empty,
        /// is accepted and nothing here interprets it.
        /// </summary>
        public string IsIncludeClassification
        {
            get { return this._isincludeclassification; }
            set { this._isincludeclassification = value; }
        }

        public override string ToString()
        {
            return EvveRel.Domain.Seedwork.RefectionExtensionMethod.GetString(this);
        }
    }
}
