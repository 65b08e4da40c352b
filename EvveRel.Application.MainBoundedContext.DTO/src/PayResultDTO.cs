using EvveRel.Domain.Seedwork;
using System;
using System.Text;
using System.Xml.Serialization;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Result a payment provider reports for one order. Every provider field is kept as a string
    /// exactly as received, so values reach logs and checks unchanged. Callers parse amounts and
    /// times themselves.
    /// </summary>
    public class PayResultDTO
    {
        /// <summary>
        /// long, so identifiers beyond the int range still fit.
        /// </summary>
        public long PayResultId
        {
            get;
            set;
        }

        public int CompanyUserId
        {
            get;
            set;
        }

        #region js返回字段


        /// <summary>
        ///支付发起方的商户编号
        /// </summary>
        public string MerchantAcctId
        {
            set;
            get;
        }
        /// <summary>
        /// Stored as received. Nothing in this class checks it against a known version.
        /// </summary>
        public string Version
        {
            set;
            get;
        }
        /// <summary>
        /// 字符集
        /// </summary>
        public string Language
        {
            set;
            get;
        }

        /// <summary>
        ///签名类型
        /// </summary>
        public string SignType
        {
            set;
            get;
        }


        /// <summary>
        ///支付方式
        /// </summary>
        public string PayType
        {
            set;
            get;
        }

        /// <summary>
        ///银行实时网银请求支付标识 被废弃 BankId为非空时请置为“4”
        /// </summary>
        public string BankId
        {
            set;
            get;
        }


        /// <summary>
        ///商户订单号
        /// </summary>
        public string OrderId
        {
            set;
            get;
        }

        /// <summary>
        /// 商户订单时间
        /// </summary>
        public string OrderTime
        {
            set;
            get;
        }

        /// <summary>
        /// 订单金额
        /// </summary>
        public string OrderAmount
        {
            // Kept as text and not as decimal, so a value in the wrong format is stored as is
            // rather than failing. Parse it before comparing it with PayAmount or Fee.
            set;
            get;
        }


        /// <summary>
        /// 快钱交易号
        /// </summary>
        public string DealId
        {
            set;
            get;
        }


        /// <summary>
        /// 银行交易号
        /// </summary>
        public string BankDealId
        {
            set;
            get;
        }


        /// <summary>
        /// 快钱交易时间
        /// </summary>
        public string DealTime
        {
            set;
            get;
        }

        /// <summary>
        /// 实际支付金额
        /// </summary>
        public string PayAmount
        {
            // This can differ from OrderAmount. Compare the two as numbers after parsing, not as
            // strings.
            set;
            get;
        }

        /// <summary>
        /// 手续费
        /// </summary>
        public string Fee
        {
            set;
            get;
        }


        /// <summary>
        /// 扩展字段1
        /// </summary>
        public string Ext1
        {
            set;
            get;
        }


        /// <summary>
        ///扩展字段2
        /// </summary>
        public string Ext2
        {
            set;
            get;
        }


        /// <summary>
        /// 如果 errCode 是NULL或者空字符串,则该字段不为空(NULL),并且和订单信息一一对应(1|1)
        /// </summary>
        public string PayResult
        {
            // Read this only together with ErrCode. An empty ErrCode is the condition under which
            // this field is set.
            set;
            get;
        }


        /// <summary>
        /// 错误代码如果 payMsg 字段不为空,则该字段为NULL;
        /// </summary>
        public string ErrCode
        {
            set;
            get;
        }


        /// <summary>
        /// 	签名验证返回信息
        /// </summary>
        public string SignMsg
        {
            get;
            set;
        }


        /// <summary>
        /// 	商户下单时间(根据返回查询版本)新增
        /// </summary>
        public DateTime? InputTime
        {
            // Nullable because the provider does not always return it. Null means it was not
            // returned, not the minimum DateTime.
            get;
            set;
        }

        #endregion


        #region RNWeb返回字段

        /// <summary>
        ///标题 主 从 分润方 必
        ///</summary>
        public string Subject { get; set; }

        /// <summary>
        ///商品描述 从 分润方 必
        ///</summary>
        public string Body { get; set; }
        /// <summary>
        ///是否调整总价 主 分润方 必
        ///</summary>
        public string Is_total_fee_adjust { get; set; }



        /// <summary>
        ///	购买数量 从 分润方 必
        ///</summary>
        public string Quantity { get; set; }

        /// <summary>
        ///商品单价 主 从 分润方 必
        ///</summary>
        public string Price { get; set; }

        /// <summary>
        ///折扣 从
        ///</summary>
        public string Discount { get; set; }

        /// <summary>
        /// 	是否启用优惠券占位（Y/N）
        ///</summary>
        public string Use_coupon { get; set; }
        /// <summary>
        ///通知时间 必
        ///</summary>
        public string Notify_time { get; set; }
        /// <summary>
        ///通知类型 必
        ///</summary>
        public string Notify_type { get; set; }

        /// <summary>
        ///通知校验ID 必
        ///</summary>
        public string Notify_id { get; set; }


        /// <summary>
        ///买家ID 主  必
        ///</summary>
        public string Buyer_id { get; set; }
        /// <summary>
        ///买家E-mail 主 必
        ///</summary>
        public string Buyer_email { get; set; }

        /// <summary>
        ///卖家ID  必
        ///</summary>
        public string Seller_id { get; set; }
        /// <summary>
        ///卖家E-mail  必
        ///</summary>
        public string Seller_email { get; set; }

        /// <summary>
        ///交易单号 必
        ///</summary>
        public string Trade_no { get; set; }


        /// <summary>
        ///交易状态 必
        ///</summary>
        public string Trade_status { get; set; }

        /// <summary>
        ///退款状态 主 从 分润方 必
        ///</summary>
        public string Refund_status { get; set; }

        /// <summary>
        ///退款时间 主 从 分润方
        ///</summary>
        public string Gmt_refund { get; set; }
        #endregion

        /// <summary>
        /// Logs and checks use this text, so any property added here shows up in that output
        /// without further work.
        /// </summary>
        public override string ToString()
        {
            // GetString is not defined in this class, so the text format comes from it and not
            // from this type.
            return this.GetString();
        }
    }
}
