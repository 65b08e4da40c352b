/*
 * Holds one station's daily totals of deliveries sent and received, plus a count of unread
 * delivery updates, as settable properties. Its text form comes from the GetString extension
 * imported through EvveRel.Domain.Seedwork.
 */
using EvveRel.Domain.Seedwork;
using System;
using System.Text;
using System.Linq.Expressions;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 站点业务统计DTO
    /// </summary>
    public class GoodsDeliveryDynamicCountDataDTO
    {
        /// <summary>
        /// 站点业务统计信息Id
        /// </summary>
        public String StationOperationCountDataId
        {
            get;
            set;
        }

        /// <summary>
        /// 用户登陆账号Id
        /// </summary>
        public Int32 CompanyUserId
        {
            // This is not nullable, so an instance made with the empty constructor holds 0 here
            // until a caller assigns an account.
            get;
            set;
        }

        /// <summary>
        /// 网点Id
        /// </summary>
        public String StationId
        {
            get;
            set;
        }

        /// <summary>
        /// 网点Name
        /// </summary>
        public String StationName
        {
            get;
            set;
        }

        /// <summary>
        /// 数据日期
        /// </summary>
        public DateTime? DataDate
        {
            get;
            set;
        }

        /// <summary>
        /// 发件总数
        /// </summary>
        public Int32? CountDelivery
        {
            // Null here means no total was supplied. Readers should keep that apart from a count
            // of zero.
            get;
            set;
        }

        /// <summary>
        /// 收件总数
        /// </summary>
        public Int32? CountReceipt
        {
            get;
            set;
        }

        /// <summary>
        /// 未阅读物流动态
        /// </summary>
        public Int16? UnreadGoodsDeliveryDynamic
        {
            // Int16 caps this count at 32767, a narrower range than the Int32 totals above.
            get;
            set;
        }

        public override String ToString()
        {
            return this.GetString();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public GoodsDeliveryDynamicCountDataDTO()
        { }

    }

}
