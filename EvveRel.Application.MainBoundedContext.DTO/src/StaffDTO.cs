using EvveRel.Domain.Seedwork;

using System;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 员工
    /// </summary>
    public class StaffDTO
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 公司用户ID
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 员工EEID
        /// </summary>
        public int StaffEeid { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 员工职务
        /// </summary>
        public string StaffPostName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 岗位类型
        /// </summary>
        public string PositionType { get; set; }

        /// <summary>
        /// 所属营业部ID
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 所属营业部名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 模块权限
        /// </summary>
        public string ModulePermission { get; set; }

        /// <summary>
        /// 注册时间
        /// </summary>
        public DateTime? RegisteredTime { get; set; }

        /// <summary>
        /// 是否需要修改密码
        /// </summary>
        public string IsModifyPassword { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
        public string IsEnabled { get; set; }

        /// <summary>
        /// 附加权限
        /// </summary>
        public string AdditionalPermission { get; set; }

        /// <summary>
        /// 是否在线
        /// </summary>
        public bool IsOnline { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 员工序号（登记中心员工表里的次序，从1起）
        /// </summary>
        public int UserCode { get; set; }

        /// <summary>
        /// 重写对象信息
        /// </summary>
        /// <returns>对象信息</returns>
        public override string ToString()
        {
            // The text form is produced by the GetString extension brought in from
            // EvveRel.Domain.Seedwork rather than being built here, so adding, renaming or
            // removing a property changes this output without any edit to this method. Because the
            // object carries the Password value and the permission strings, check what GetString
            // emits before writing this text to logs or sending it to a client.
            return this.GetString();
        }
    }
}
