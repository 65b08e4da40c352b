using EvveRel.Domain.Seedwork;
using System;
using System.Text;
using System.Linq.Expressions;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 线路统计DTO
    /// </summary>
    public class StatisticsArrivalDTO
    {
        /// <summary>
        /// 线路统计信息Id
        /// </summary>
        public String StatisticsArrivalId
        {
            get;
            set;
        }

        /// <summary>
        /// 用户登录账号Id
        /// </summary>
        public Int32 CompanyUserId
        {
            // The only non-nullable scalar in the class, so it reads 0 whenever it is left unset.
            get;
            set;
        }

        /// <summary>
        /// 提货网点
        /// </summary>
        public String StationId
        {
            get;
            set;
        }

        /// <summary>
        /// 提货网点
        /// </summary>
        public String StationName
        {
            get;
            set;
        }

        /// <summary>
        /// 目的网点
        /// </summary>
        public String ArrivalStationId
        {
            get;
            set;
        }

        /// <summary>
        /// 目的网点
        /// </summary>
        public String ArrivalStationName
        {
            get;
            set;
        }

        /// <summary>
        /// 运单号
        /// </summary>
        public String NoteNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 单号类型
        /// </summary>
        public String NoteNumberType
        {
            get;
            set;
        }

        /// <summary>
        /// 车牌号码
        /// </summary>
        public String VehicleNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 司机
        /// </summary>
        public String DriverName
        {
            get;
            set;
        }


        /// <summary>
        /// 承运商Id
        /// </summary>
        public Int32? CarrierPartnerCompanyId
        {
            get;
            set;
        }

        /// <summary>
        /// 承运商名称
        /// </summary>
        public String CarrierPartnerName
        {
            get;
            set;
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public String ContactName
        {
            get;
            set;
        }

        /// <summary>
        /// 总票数
        /// </summary>
        public Int32? TotalVotes
        {
            // Nullable like every count and amount below. Null means the figure was not supplied,
            // which is not the same as zero, so totals built from these fields must treat null
            // explicitly.
            get;
            set;
        }

        /// <summary>
        /// 运单总件数（货品件数之和）
        /// </summary>
        public Int64? TotalQuantity
        {
            // Int64 rather than Int32 because it sums piece counts over all waybills. It can
            // outgrow the ticket count held in TotalVotes.
            get;
            set;
        }

        /// <summary>
        /// 总重量
        /// </summary>
        public Decimal? TotalWeight
        {
            get;
            set;
        }

        /// <summary>
        /// 总体积
        /// </summary>
        public Decimal? TotalVolume
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        public String Remark
        {
            get;
            set;
        }

        /// <summary>
        /// 出发时间
        /// </summary>
        public DateTime? DepartureTime
        {
            get;
            set;
        }

        /// <summary>
        /// 到达日期
        /// </summary>
        public DateTime? ArrivalDate
        {
            get;
            set;
        }

        /// <summary>
        /// 总运费
        /// </summary>
        public Decimal? TotalFreightFee
        {
            // Freight and the fee fields that follow are Decimal so money keeps exact base-ten
            // cents. Converting to double before summing would bring in rounding error.
            get;
            set;
        }

        /// <summary>
        /// 到件总运费
        /// </summary>
        public Decimal? ArrivalPayFreightFee
        {
            get;
            set;
        }

        /// <summary>
        /// 送货费
        /// </summary>
        public Decimal? ArrivalHandlingFee
        {
            get;
            set;
        }

        /// <summary>
        /// 到件送货费
        /// </summary>
        public Decimal? ArrivalPayHandlingFee
        {
            get;
            set;
        }

        /// <summary>
        /// 提货费
        /// </summary>
        public Decimal? PickUpPay
        {
            get;
            set;
        }

        /// <summary>
        /// 代收货款合计
        /// </summary>
        public Decimal? CollectionGoodsPayment
        {
            get;
            set;
        }

        /// <summary>
        /// 统计时间
        /// </summary>
        public DateTime? StatisticsTime
        {
            get;
            set;
        }
        /// <summary>
        /// 记录数
        /// </summary>
        public Int32? StatisticsTimeRecordCount
        {
            // Nullable Int32 count paired with StatisticsTime. Null means no count was supplied.
            get;
            set;
        }

        /// <summary>
        /// ToString hands the whole object to GetString, an extension from
        /// EvveRel.Domain.Seedwork, so the text form is whatever that helper builds from this
        /// instance. Adding or renaming a property can change the logged or displayed output
        /// without any edit here.
        /// </summary>
        public override String ToString()
        {
            return this.GetString();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public StatisticsArrivalDTO()
        { }
    }
}
