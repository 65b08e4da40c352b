using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 站内工作人员信息
    /// </summary>
    public class AttendantInfoDTO
    {
        /// <summary>
        /// 驾驶员编号
        /// </summary>
        public string DriverId { get; set; }
        /// <summary>
        /// 站内工作人员Id
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 所属换电站编号
        /// </summary>
        public string StationId { get; set; }
        /// <summary>
        /// 所属换电站名称
        /// </summary>
        public string StationName { get; set; }
        /// <summary>
        /// 电动车驾驶员姓名
        /// </summary>
        public string DriverName { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string ContactPhone { get; set; }
        /// <summary>
        /// 运维端用户编号
        /// </summary>
        public string MobileUserId { get; set; }
        /// <summary>
        /// 运维端用户主键Id
        /// </summary>
        public int? UserEeid { get; set; }
        /// <summary>
        /// 开通运维端账号状态
        /// </summary>
        public string MobileState { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        public string ApplyState { get; set; }

        #region 属性名（表格列绑定用）
        public const string __AttendantIdPropertyName = "ContactPhone";
        public const string __AttendantLinkmanPropertyName = "DriverName";
        public const string __DriverIdPropertyName = "DriverId";
        public const string __DriverMobileStateNamePropertyName = "MobileState";
        #endregion

        /// <summary>
        /// Overrides ToString so that string conversion and string interpolation of this record
        /// produce the text built by the GetString extension rather than the type name.
        /// </summary>
        public override string ToString()
        {
            // The explicit "this." is required because an extension method cannot be called on the
            // current instance without a receiver. The using for EvveRel.Domain.Seedwork must
            // stay for the call to resolve.
            return this.GetString();
        }
    }
}
