using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    ///费用结案记录实体类。
    /// </summary>
    public class FeeConcludeRecordDTO
    {
        /// <summary>
        ///企业用户ID
        /// </summary>
        public int CompanyUserId
        {
            get;
            set;
        }

        /// <summary>
        ///网点ID
        /// </summary>
        public string StationId
        {
            get;
            set;
        }

        /// <summary>
        ///网点名称
        /// </summary>
        public string StationName
        {
            get;
            set;
        }

        /// <summary>
        ///计费处理时间
        /// </summary>
        public DateTime? ProcessingTime
        {
            // Nullable, so a record without a processing time stays distinct from any real time.
            // Code reading it must handle null before comparing or formatting.
            get;
            set;
        }

        /// <summary>
        ///单号
        /// </summary>
        public string NoteNumber
        {
            get;
            set;
        }

        /// <summary>
        ///单号类型
        /// </summary>
        public string NoteNumberType
        {
            get;
            set;
        }

        /// <summary>
        ///关联单号
        /// </summary>
        public string RelatedNumber
        {
            get;
            set;
        }

        /// <summary>
        ///运单号
        /// </summary>
        public string carrierNumber
        {
            // The lowercase name is used as it stands. Code that binds or maps by property name
            // depends on this exact spelling, so renaming it changes those bindings.
            get;
            set;
        }

        /// <summary>
        ///数量
        /// </summary>
        public decimal? Amount
        {
            // Nullable like every charge below, so an unset quantity or fee is told apart from an
            // explicit zero. Summing these without handling null yields null, not a total.
            get;
            set;
        }

        /// <summary>
        ///对账备注
        /// </summary>
        public string ReconciliationRemark
        {
            get;
            set;
        }

        /// <summary>
        ///基本运费
        /// </summary>
        public decimal? BasicFreightFee
        {
            // Each charge is held in its own property and no total is kept here. A caller needing
            // the sum must add the fields itself and decide how null ones count.
            get;
            set;
        }

        /// <summary>
        ///提货费
        /// </summary>
        public decimal? PickUpFee
        {
            get;
            set;
        }

        /// <summary>
        ///派送费
        /// </summary>
        public decimal? DeliveryFee
        {
            get;
            set;
        }

        /// <summary>
        ///其它费用
        /// </summary>
        public decimal? OtherFee
        {
            get;
            set;
        }

        /// <summary>
        ///保值运输附加费（声明价值）
        /// </summary>
        public decimal? ValueInsuredTransport
        {
            get;
            set;
        }

        /// <summary>
        ///仓储管理费
        /// </summary>
        public decimal? StorageFee
        {
            get;
            set;
        }

        /// <summary>
        ///配送费
        /// </summary>
        public decimal? DeliveryCharge
        {
            get;
            set;
        }

        /// <summary>
        ///服务费
        /// </summary>
        public decimal? ServiceCharge
        {
            get;
            set;
        }

        /// <summary>
        ///车牌号
        /// </summary>
        public string VehicleNumber
        {
            get;
            set;
        }

        /// <summary>
        ///承运伙伴名称
        /// </summary>
        public string CarrierPartnerName
        {
            get;
            set;
        }

        /// <summary>
        ///产品名称
        /// </summary>
        public string ProductName
        {
            get;
            set;
        }

        /// <summary>
        ///产品规格
        /// </summary>
        public string ProductSpecification
        {
            get;
            set;
        }

        /// <summary>
        ///联系人
        /// </summary>
        public string AttnName
        {
            get;
            set;
        }

        /// <summary>
        ///结案备注
        /// </summary>
        public string ConcludeRemark
        {
            get;
            set;
        }

        /// <summary>
        ///员工Id
        /// </summary>
        public string StaffId
        {
            get;
            set;
        }

        /// <summary>
        ///员工姓名
        /// </summary>
        public string StaffName
        {
            get;
            set;
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            // The type argument names this class, so a copy of this method in another DTO needs
            // its own type here. The returned text therefore follows whatever properties this
            // class declares, and it changes when any of them is added, removed or renamed.
            return this.GetString<FeeConcludeRecordDTO>();//反射基础类方法 具体参考RefectionExtensionMethod.cs扩展方法
        }
    }
}
