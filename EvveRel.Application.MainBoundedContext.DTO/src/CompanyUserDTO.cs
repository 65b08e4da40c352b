/*
 * Carries a company administrator's account and profile between layers as a plain data object
 * whose only behavior is text formatting. Every property is an auto-implemented get/set pair with
 * no validation, so any value, including null or empty text, is stored as given. Reference-typed
 * members such as the strings and AccountBalanceList start as null, and CompanyUserId starts at 0.
 * The dates and CompanyEeid are nullable, so "not set" stays distinct from a default value. Flags
 * such as IsEnabled and UseTuoLing are held as text and are not parsed or checked here.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;
namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 管理员视图
    /// </summary>
    public class CompanyUserDTO
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this method's body into its callers, so ToString
        /// always runs as its own call frame. Every property accessor below carries the same
        /// attribute, so each get and set is a real method call rather than a direct field access.
        /// What they do is unchanged: each accessor still only reads or writes its backing value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // The cast to object makes this call bind to the GetString extension brought in by the
            // EvveRel.Domain.Seedwork import, with CompanyUserDTO as the type argument. The
            // resulting text is whatever that helper builds, because nothing in this class selects
            // or hides fields. String interpolation and concatenation of this object come through
            // here. Because this is an instance call, calling ToString on a null CompanyUserDTO
            // reference throws NullReferenceException before the helper is reached.
            return ((object)this).GetString<CompanyUserDTO>();
        }
        /// <summary>
        /// 管理员编号
        /// </summary>
        public int CompanyUserId { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 运管所编号
        /// </summary>
        public Nullable<int> CompanyEeid { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 注册账户信息
        /// </summary>
        public string UserName { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 账户对应的密码信息
        /// </summary>
        public string Password { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 绑定的邮箱
        /// </summary>
        public string Email { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 绑定的手机号码
        /// </summary>
        public string Mobile { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string CompanyName { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 每日统计时间
        /// </summary>
        public Nullable<DateTime> DailyStatisticalTime { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 注册日期
        /// </summary>
        public Nullable<DateTime> RegisteredTime { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 邮件发送时间
        /// </summary>
        public Nullable<DateTime> MailTime { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 激活码
        /// </summary>
        public string ActivationCode { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 激活日期
        /// </summary>
        public Nullable<DateTime> ActivationTime { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public string IsEnabled { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 最近统计时间
        /// </summary>
        public Nullable<DateTime> LastStatisticalTime { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 手机签名
        /// </summary>
        public string SmsSignature { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 省份名称
        /// </summary>
        public string PovinceName { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 市名称
        /// </summary>
        public string CityName { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 区/县名称
        /// </summary>
        public string DistrictName { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 公司地址
        /// </summary>
        public string CompanyAddress { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 联系人名称
        /// </summary>
        public string ContactName { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string ContactPhone { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 域名
        /// </summary>
        public string DomainName { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 地图定位
        /// </summary>
        public string MapLocate { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 密匙
        /// </summary>
        public string FccIdentification { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 使用拓领打印机标识
        /// </summary>
        public string UseTuoLing { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 账户余额列表
        /// </summary>
        public List<AccountBalanceDTO> AccountBalanceList { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set; }
    }
}
