using System;
using System.Collections.Generic;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    ///<summary>
    ///承运单主实体（实线单）
    ///</summary>
    public class OnlineConsignmentNoteDTO
    {
        ///<summary>
        ///ConsignmentNoteId
        ///字段描述: Online-Consignment-Note-Id
        ///字段类型: varchar
        ///字段长度: 32
        ///</summary>
        public string ConsignmentNoteId { get; set; }

        ///<summary>
        ///CompanyUserId
        ///字段描述: Company-User-Id
        ///字段类型: int
        ///</summary>
        public int CompanyUserId { get; set; }

        ///<summary>
        ///ConsignmentNoteNumber
        ///字段描述: Online-Consignment-Note-Number
        ///字段类型: varchar
        ///字段长度: 15
        ///</summary>
        public string ConsignmentNoteNumber { get; set; }

        ///<summary>
        ///StartLocation
        ///字段描述: 起始地
        ///字段类型: nvarchar
        ///字段长度: 200
        ///</summary>
        public string StartLocation { get; set; }

        ///<summary>
        ///ArrivalLocation
        ///字段描述: 目的地
        ///字段类型: nvarchar
        ///字段长度: 200
        ///</summary>
        public string ArrivalLocation { get; set; }

        ///<summary>
        ///ConsignmentDate
        ///字段描述: 发货日期
        ///字段类型: date
        ///</summary>
        public DateTime? ConsignmentDate { get; set; }

        ///<summary>
        ///ConsignorNameChange
        ///字段描述: 委托人名称
        ///字段类型: nvarchar
        ///字段长度: 200
        ///</summary>
        public string ConsignorNameChange { get; set; }

        ///<summary>
        ///AttnNameChange
        ///字段描述: 委托人联系人名
        ///字段类型: nvarchar
        ///字段长度: 50
        ///</summary>
        public string AttnNameChange { get; set; }

        ///<summary>
        ///AttnMobileChange
        ///字段描述: 委托人联系人移动电话
        ///字段类型: varchar
        ///字段长度: 20
        ///</summary>
        public string AttnMobileChange { get; set; }

        ///<summary>
        ///AttnPhoneChange
        ///字段描述: 委托人联系人固定电话
        ///字段类型: varchar
        ///字段长度: 20
        ///</summary>
        public string AttnPhoneChange { get; set; }

        ///<summary>
        ///AttnAddressChange
        ///字段描述: 委托人地址
        ///字段类型: nvarchar
        ///字段长度: 200
        ///</summary>
        public string AttnAddressChange { get; set; }

        ///<summary>
        ///AttnEmailChange
        ///字段描述: 委托人邮箱
        ///字段类型: varchar
        ///字段长度: 20
        ///</summary>
        public string AttnEmailChange { get; set; }

        ///<summary>
        ///ConsigneeName
        ///字段描述: 收货人名称
        ///字段类型: nvarchar
        ///字段长度: 200
        ///</summary>
        public string ConsigneeName { get; set; }

        ///<summary>
        ///ContactName
        ///字段描述: 收货人联系人名
        ///字段类型: nvarchar
        ///字段长度: 50
        ///</summary>
        public string ContactName { get; set; }

        ///<summary>
        ///ContactMobile
        ///字段描述: 收货人联系人移动电话
        ///字段类型: varchar
        ///字段长度: 20
        ///</summary>
        public string ContactMobile { get; set; }

        ///<summary>
        ///ContactPhone
        ///字段描述: 收货人联系人固定电话
        ///字段类型: varchar
        ///字段长度: 20
        ///</summary>
        public string ContactPhone { get; set; }

        ///<summary>
        ///ContactAddress
        ///字段描述: 收货人地址
        ///字段类型: nvarchar
        ///字段长度: 200
        ///</summary>
        public string ContactAddress { get; set; }

        ///<summary>
        ///ContactEmail
        ///字段描述: 收货人邮箱
        ///字段类型: varchar
        ///字段长度: 20
        ///</summary>
        public string ContactEmail { get; set; }

        ///<summary>
        ///GoodsDeliveryWay
        ///字段描述: 送货方式代码 1-自送货 2-承运商（送货/自提）
        ///字段类型: varchar
        ///字段长度: 2
        ///</summary>
        public string GoodsDeliveryWay { get; set; }

        ///<summary>
        ///IsNeedPasswordPickUp
        ///字段描述: 是否需要提货密码
        ///字段类型: varchar
        ///字段长度: 10
        ///</summary>
        public string IsNeedPasswordPickUp { get; set; }

        ///<summary>
        ///PickUpPassword
        ///字段描述: 提货密码
        ///字段类型: varchar
        ///字段长度: 50
        ///</summary>
        public string PickUpPassword { get; set; }

        ///<summary>
        ///PickUpAddress
        ///字段描述: 提货点地址
        ///字段类型: nvarchar
        ///字段长度: 200
        ///</summary>
        public string PickUpAddress { get; set; }

        ///<summary>
        ///PickUpPhone
        ///字段描述: 提货点电话
        ///字段类型: varchar
        ///字段长度: 20
        ///</summary>
        public string PickUpPhone { get; set; }

        ///<summary>
        ///DeliveryAddress
        ///字段描述: 送货点地址
        ///字段类型: nvarchar
        ///字段长度: 200
        ///</summary>
        public string DeliveryAddress { get; set; }

        ///<summary>
        ///DeliveryContactName
        ///字段描述: 送货点联系人姓名
        ///字段类型: nvarchar
        ///字段长度: 50
        ///</summary>
        public string DeliveryContactName { get; set; }

        ///<summary>
        ///DeliveryContactMobile
        ///字段描述: 送货点联系人电话
        ///字段类型: varchar
        ///字段长度: 20
        ///</summary>
        public string DeliveryContactMobile { get; set; }

        ///<summary>
        ///IsUrgentTransport
        ///字段描述: 是否急件
        ///字段类型: nvarchar
        ///字段长度: 1
        ///</summary>
        public string IsUrgentTransport { get; set; }

        ///<summary>
        ///ReceiptQuantity
        ///字段描述: 回单数量
        ///字段类型: smallint
        ///</summary>
        public short? ReceiptQuantity { get; set; }

        ///<summary>
        ///ReceiptNumber
        ///字段描述: 回单联号
        ///字段类型: varchar
        ///字段长度: 15
        ///</summary>
        public string ReceiptNumber { get; set; }

        ///<summary>
        ///SignCertificateName
        ///字段描述: 签收凭证指定名称
        ///字段类型: nvarchar
        ///字段长度: 50
        ///</summary>
        public string SignCertificateName { get; set; }

        ///<summary>
        ///IsNotificationDelivery
        ///字段描述: 是否签收通知件
        ///字段类型: varchar
        ///字段长度: 1
        ///</summary>
        public string IsNotificationDelivery { get; set; }

        ///<summary>
        ///IsPaymentReceiptDelivery
        ///字段描述: 是否签收回执件
        ///字段类型: varchar
        ///字段长度: 1
        ///</summary>
        public string IsPaymentReceiptDelivery { get; set; }

        ///<summary>
        ///OtherDeliveryAgreement
        ///字段描述: 其他派送约定
        ///字段类型: nvarchar
        ///字段长度: 50
        ///</summary>
        public string OtherDeliveryAgreement { get; set; }

        ///<summary>
        ///GoodsName
        ///字段描述: 货物名称
        ///字段类型: nvarchar
        ///字段长度: 200
        ///</summary>
        public string GoodsName { get; set; }

        ///<summary>
        ///PackageName
        ///字段描述: 包装方式
        ///字段类型: nvarchar
        ///字段长度: 200
        ///</summary>
        public string PackageName { get; set; }

        ///<summary>
        ///TotalQuantity
        ///字段描述: 总数量
        ///字段类型: int
        ///</summary>
        public int? TotalQuantity { get; set; }

        ///<summary>
        ///TotalWeight
        ///字段描述: 总重量 单位:kg
        ///字段类型: decimal
        ///字段长度: 10
        ///</summary>
        public decimal? TotalWeight { get; set; }

        ///<summary>
        ///TotalVolume
        ///字段描述: 总体积 单位:m³
        ///字段类型: decimal
        ///字段长度: 12
        ///</summary>
        public decimal? TotalVolume { get; set; }

        ///<summary>
        ///TotalDeclaredValue
        ///字段描述: 总货物价值
        ///字段类型: decimal
        ///字段长度: 12
        ///</summary>
        public decimal? TotalDeclaredValue { get; set; }

        ///<summary>
        ///CollectionGoodsPayment
        ///字段描述: 代收货款
        ///字段类型: decimal
        ///字段长度: 12
        ///</summary>
        public decimal? CollectionGoodsPayment { get; set; }

        ///<summary>
        ///PickUpPay
        ///字段描述: 应付提货费
        ///字段类型: decimal
        ///字段长度: 12
        ///</summary>
        public decimal? PickUpPay { get; set; }

        ///<summary>
        ///LogisticsLabel
        ///字段描述: 物流标签
        ///字段类型: varchar
        ///字段长度: 17
        ///</summary>
        public string LogisticsLabel { get; set; }

        ///<summary>
        ///SplitCount
        ///字段描述: 共几联
        ///字段类型: smallint
        ///</summary>
        public short? SplitCount { get; set; }

        ///<summary>
        ///IsReceipt
        ///字段描述: 是否回单
        ///字段类型: nvarchar
        ///字段长度: 1
        ///</summary>
        public string IsReceipt { get; set; }

        ///<summary>
        ///SplitNumber
        ///字段描述: 第几联
        ///字段类型: varchar
        ///字段长度: 8
        ///</summary>
        public string SplitNumber { get; set; }

        ///<summary>
        ///ConsignmentRelationId
        ///字段描述: 承运单关系Id
        ///字段类型: varchar
        ///字段长度: 32
        ///</summary>
        public string ConsignmentRelationId { get; set; }

        ///<summary>
        ///RelationCombineState
        ///字段描述: 分单合单关系状态 0正常（未开启分单合单） 1分单源 2合单源 10分单 20合单
        ///字段类型: varchar
        ///字段长度: 2
        ///</summary>
        public string RelationCombineState { get; set; }

        ///<summary>
        ///IdentificationNumber
        ///字段描述: 承运单关系共用自增识别号（相同关系的承运单该识别号相同）
        ///字段类型: nvarchar
        ///字段长度: 16
        ///</summary>
        public string IdentificationNumber { get; set; }

        ///<summary>
        ///OnlineDataTime
        ///字段类型: datetime
        ///</summary>
        public DateTime? OnlineDataTime { get; set; }

        ///<summary>
        ///NoteId
        ///字段描述: NoteId
        ///字段类型: varchar
        ///字段长度: 32
        ///</summary>
        public string NoteId { get; set; }

        ///<summary>
        ///NoteNumber
        ///字段描述: NoteNumber
        ///字段类型: varchar
        ///字段长度: 15
        ///</summary>
        public string NoteNumber { get; set; }

        ///<summary>
        ///NoteNumberType
        ///字段描述: NoteNumberType
        ///字段类型: varchar
        ///字段长度: 32
        ///</summary>
        public string NoteNumberType { get; set; }

        ///<summary>
        ///CompanyEeid
        ///字段描述: 締結会社ID
        ///字段类型: int
        ///</summary>
        public int? CompanyEeid { get; set; }

        /// <summary>
        /// 托盘编号备注
        /// </summary>
        public string TrayNumberRemark { get; set; }

        /// <summary>
        /// 托盘总费用
        /// </summary>
        public decimal? TotalTrayUseFee { get; set; }

        /// <summary>
        /// 承运单货物信息
        /// </summary>  
        public List<ConsignmentNoteDetailDTO> ConsignmentNoteDetailList { get; set; }

        /// <summary>
        /// 承运单托盘管理
        /// </summary>
        public List<ConsignmentTrayDetailDTO> ConsignmentTrayDetailList { get; set; }

        /// <summary>
        /// 再送信息登记
        /// </summary>
        public ReconsignmentNoteDTO ReconsignmentNote { get; set; }
    }
}
