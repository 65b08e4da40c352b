using System;
using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 客户信息——dto
    /// </summary>
    public class CompanyCustomerDTO
    {
        /// <summary>
        /// 客户信息编号，主键
        /// </summary>
        public long CompanyCustomerId { get; set; }
        
        /// <summary>
        /// 公司用户，代表一个公司
        /// </summary>
        public int CompanyUserId { get; set; }
        
        /// <summary>
        /// 营业网点
        /// </summary>
        public string StationId { get; set; }
        
        /// <summary>
        /// 业务员
        /// </summary>
        public string StaffId { get; set; }
        
        /// <summary>
        /// 类型：公司/个人
        /// </summary>
        public string CustomerType { get; set; }
        
        /// <summary>
        /// 公司/个人名称
        /// </summary>
        public string CustomerName { get; set; }
        
        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactName { get; set; }
        
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile { get; set; }
        
        /// <summary>
        /// 固定电话
        /// </summary>
        public string Phone { get; set; }
        
        /// <summary>
        /// 联系地址
        /// </summary>
        public string Address { get; set; }
        
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email { get; set; }
        
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime? InputTime { get; set; }
        
        /// <summary>
        /// 默认取件地址
        /// </summary>
        public string PlanPickUpAddress { get; set; }
        
        /// <summary>
        /// 默认取件人
        /// </summary>
        public string PlanPickUpContactName { get; set; }
        
        /// <summary>
        /// 默认取件人电话
        /// </summary>
        public string PlanPickUpContactPhone { get; set; }
        
        /// <summary>
        /// 客户信息备注
        /// </summary>
        public string InformationMemo { get; set; }
        
        /// <summary>
        /// 客户信息删除时间
        /// </summary>
        public DateTime? DeleteTime { get; set; }
        
        /// <summary>
        /// 客户信息删除人
        /// </summary>
        public string DeleteStaffId { get; set; }

        /// <summary>
        /// Links to another customer record of the same type, so a chain of customers can form, and
        /// two records could point at each other. Code that walks this property must set its own
        /// stopping point. It may be null when no associated customer is set.
        /// </summary>
        public CompanyCustomerDTO associatedCompanyCustomer { get; set; }

        /// <summary>
        /// Text form of the whole record, built by the shared seedwork helper rather than listed
        /// field by field here. Adding or renaming a property goes through that helper without
        /// touching this method.
        /// </summary>
        public override string ToString()
        {
            // The type argument is given explicitly as this class, so a subclass still prints as
            // this class's shape.
            return EvveRel.Domain.Seedwork.RefectionExtensionMethod.GetString<CompanyCustomerDTO>(this);
        }
    }
}
