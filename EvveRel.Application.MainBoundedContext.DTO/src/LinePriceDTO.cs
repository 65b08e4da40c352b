using System;
using System.Text;

using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Carries one route price between layers without behaviour of its own. The three prices are
    /// plain strings, so nothing here parses, checks or rounds them; callers must handle empty or
    /// non-numeric text. PriceValidity and InputTime are nullable, and null means the value was not
    /// given. Station IDs and the station ID list are also kept as raw strings.
    /// </summary>
    public class LinePriceDTO
    {
        #region 表的对应属性
        /// <summary>
        /// 线路价格ID
        /// </summary>
        public long LinePriceId { get; set; }
        /// <summary>
        /// 发布方
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 货源Id
        /// </summary>
        public long NoticeId { get; set; }
        /// <summary>
        /// 承运类型
        /// </summary>
        public string BusinessType { get; set; }
        /// <summary>
        /// 价格有效期
        /// </summary>
        public DateTime? PriceValidity { get; set; }
        /// <summary>
        /// 始发地
        /// </summary>
        public string StartLocation { get; set; }
        /// <summary>
        /// 到达地
        /// </summary>
        public string ArrivalLocation { get; set; }
        /// <summary>
        /// 重货价格
        /// </summary>
        public string PriceHeavyGoods { get; set; }
        /// <summary>
        /// 重货价格
        /// </summary>
        public string PriceHeavierGoods { get; set; }
        /// <summary>
        /// 泡货价格
        /// </summary>
        public string PriceBulkyGoods { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string PriceRemark { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string PriceTitle { get; set; }
        /// <summary>
        /// 表内容
        /// </summary>
        public string PriceContent { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? InputTime { get; set; }
        /// <summary>
        /// 创建员工
        /// </summary>
        public string StaffId { get; set; }
        /// <summary>
        /// 范围站点ID
        /// </summary>
        public string ReceiveStationId { get; set; }
        /// <summary>
        /// 范围站点名称
        /// </summary>
        public string ReceiveStationName { get; set; }
        /// <summary>
        /// 范围站点备注
        /// </summary>
        public string ReceiveStationRemark { get; set; }
        /// <summary>
        /// 接收站Id列表
        /// </summary>
        public string ReceiveStationIdList { get; set; }
        #endregion

        /// <summary>
        /// 返回该实例的字符串表示。
        /// </summary>
        /// <returns>该实例的字符串表示</returns>
        public override string ToString()
        {
            // The text form is built by the shared GetString helper rather than written out here.
            // The type argument ties the listing to this class, so values added to it should
            // appear without editing this method.
            return this.GetString<LinePriceDTO>();
        }
    }
}
