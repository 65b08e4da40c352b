using System;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 通用黑名单封装对象
    /// </summary>
    public class BlackListDTO
    {
        public int Id { get; set; }//主键
        public int? Buyerid { get; set; }//电厂Id
        public DateTime? Createtime { get; set; } //创建时间
        /// <summary>
        /// Every field except Id is nullable, so an entry may be saved without a buyer, user or
        /// company link.
        /// </summary>
        public string Description { get; set; }//描述
        public int? Companyuserid { get; set; }//经营用户Id
        public int? Webcompanyid { get; set; }//物理公司Id
    }
}
