using System;
using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 外协快递按公司统计数据实体
    /// </summary>
    public class StatisticsOutsourcingDTO
    {
        /// <summary>
        /// 外协快递按公司统计数据Id
        /// </summary>
        public string StatisticsOutsourcingId { get; set; }
        /// <summary>
        /// 系统用户Id
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 外协运单号
        /// </summary>
        public string OutsourcingNoteNumber { get; set; }
        /// <summary>
        /// 外协运单后缀号
        /// </summary>
        public string OutsourcingNoteSubNumber { get; set; }
        /// <summary>
        /// 统计总票数
        /// </summary>
        public System.Nullable<int> TotalVotes { get; set; }
        /// <summary>
        /// 统计总件数
        /// </summary>
        public System.Nullable<long> TotalQuantity { get; set; }
        /// <summary>
        /// 统计总重量
        /// </summary>
        public System.Nullable<decimal> TotalWeight { get; set; }
        /// <summary>
        /// 统计总体积
        /// </summary>
        public System.Nullable<decimal> TotalVolume { get; set; }
        /// <summary>
        /// 配合伙伴公司Id
        /// </summary>
        public System.Nullable<int> CarrierPartnerCompanyId { get; set; }
        /// <summary>
        /// 配合伙伴公司名称
        /// </summary>
        public string CarrierPartnerName { get; set; }
        /// <summary>
        /// 收货网点Id
        /// </summary>
        public string ReceiveStationId { get; set; }
        /// <summary>
        /// 收货网点名称
        /// </summary>
        public string ReceiveStationName { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactName { get; set; }
        /// <summary>
        /// 联系人手机
        /// </summary>
        public string ContactMobile { get; set; }
        /// <summary>
        /// 到达网点Id
        /// </summary>
        public string ArrivalStationId { get; set; }
        /// <summary>
        /// 到达网点名称
        /// </summary>
        public string ArrivalStationName { get; set; }
        /// <summary>
        /// 外协运费金额
        /// </summary>
        public System.Nullable<decimal> OutsourcingFreightFee { get; set; }
        /// <summary>
        /// 出发时间
        /// </summary>
        public System.Nullable<System.DateTime> DepartureTime { get; set; }
        /// <summary>
        /// 出发员工Id
        /// </summary>
        public string DepartureStaffId { get; set; }
        /// <summary>
        /// 出发员工姓名
        /// </summary>
        public string DepartureStaffName { get; set; }
        /// <summary>
        /// 出发支付运费
        /// </summary>
        public System.Nullable<decimal> DeparturePayFreightFee { get; set; }
        /// <summary>
        /// 出发装卸费
        /// </summary>
        public System.Nullable<decimal> DepartureHandlingFee { get; set; }
        /// <summary>
        /// 出发支付装卸费
        /// </summary>
        public System.Nullable<decimal> DeparturePayHandlingFee { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 当前网点编码
        /// </summary>
        public string StationId { get; set; }
        /// <summary>
        /// 当前网点名称
        /// </summary>
        public string StationName { get; set; }
        /// <summary>
        /// 外协运单状态
        /// </summary>
        public string OutsourcingNoteState { get; set; }
        /// <summary>
        /// 运单状态
        /// </summary>
        public string NoteState { get; set; }
        /// <summary>
        /// 到达时间
        /// </summary>
        public System.Nullable<System.DateTime> ArrivalDate { get; set; }
        /// <summary>
        /// 到达入库人员Id
        /// </summary>
        public string ArrivalStorageStaffId { get; set; }
        /// <summary>
        /// 到达入库人员
        /// </summary>
        public string ArrivalStorageStaffName { get; set; }
        /// <summary>
        /// 到达支付运费
        /// </summary>
        public System.Nullable<decimal> ArrivalPayFreightFee { get; set; }
        /// <summary>
        /// 到达装卸费
        /// </summary>
        public System.Nullable<decimal> ArrivalHandlingFee { get; set; }
        /// <summary>
        /// 到达支付装卸费
        /// </summary>
        public System.Nullable<decimal> ArrivalPayHandlingFee { get; set; }
        /// <summary>
        /// 配合票号
        /// </summary>
        public string CarrierNumber { get; set; }
        /// <summary>
        /// 基本运费
        /// </summary>
        public System.Nullable<decimal> BasicFreightFee { get; set; }
        /// <summary>
        /// 中转费
        /// </summary>
        public System.Nullable<decimal> IntermediaryFee { get; set; }
        /// <summary>
        /// 提单员支付
        /// </summary>
        public System.Nullable<decimal> PickUpPay { get; set; }
        /// <summary>
        /// 提货付款合计
        /// </summary>
        public System.Nullable<decimal> CollectionGoodsPayment { get; set; }
        /// <summary>
        /// 中止运费
        /// </summary>
        public System.Nullable<decimal> TerminationFreightFee { get; set; }
        /// <summary>
        /// 终止备注
        /// </summary>
        public string TerminationRemark { get; set; }
        /// <summary>
        /// 终止时间
        /// </summary>
        public System.Nullable<System.DateTime> TerminateTime { get; set; }
        /// <summary>
        /// 所属日期
        /// </summary>
        public System.Nullable<System.DateTime> StatisticsTime { get; set; }
        /// <summary>
        /// 统计次数
        /// </summary>
        public System.Nullable<int> StatisticsTimeRecordCount { get; set; }
        /// <summary>ToString
        /// </summary>
        public override string ToString()
        {
            // The text comes from the shared GetString helper in Domain.Seedwork, so its layout
            // and which values appear are set there, not in this class. The type argument is fixed
            // to StatisticsOutsourcingDTO rather than taken from the runtime type, so a subclass
            // that does not override ToString still passes this class as the type. Many fields
            // here are nullable or strings that can be null, so the helper receives them unfilled
            // whenever a statistic or contact detail was never set.
            return Domain.Seedwork.RefectionExtensionMethod.GetString<StatisticsOutsourcingDTO>(this);
        }
    }
}
