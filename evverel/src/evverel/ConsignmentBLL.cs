/*
 * Holds the consignment note constants that screens compare against and display. These are
 * business type codes "4" to "8" for head-office loading and reconsignment, delivery-way and
 * weight-unit codes taken from StateEnum, and the Chinese labels and separators used to build
 * change-log text.
 */
namespace evverel
{
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 托运单的业务常量：业务类型、交货方式、重量单位的取值，以及改单日志用的文字
    /// </summary>
    public class ConsignmentBLL
    {
        #region 业务类型（StateEnum.BusinessType 之后的取值）
        /// <summary>
        /// 本部装货
        /// </summary>
        public const string T_Branch = "4";
        /// <summary>
        /// 本部装货、到站自提
        /// </summary>
        public const string T_A_Branch = "5";
        /// <summary>
        /// 本部装货、到站中转
        /// </summary>
        public const string T_AZ_Branch = "6";
        /// <summary>
        /// 本部中转
        /// </summary>
        public const string T_Z_Branch = "7";
        /// <summary>
        /// 一级配载
        /// </summary>
        public const string CombineConsignment = "8";
        #endregion

        #region 取值
        /// <summary>
        /// These are the enum's integer values written as strings, matching how the codes are
        /// stored on the DTOs. They are static readonly rather than const because they are computed
        /// from the enum at run time.
        /// </summary>
        public static readonly string T_GoodsDeliveryWay_PickUp = ((int)StateEnum.GoodsDeliveryWay.PickUp).ToString();
        public static readonly string T_GoodsDeliveryWay_Delivery = ((int)StateEnum.GoodsDeliveryWay.Delivery).ToString();
        public static readonly string T_Kg = ((int)StateEnum.WeightUnit.Kg).ToString();
        #endregion

        #region 文字
        /// <summary>
        /// Labels for the business type and delivery way, joined with T_Comma when text is built.
        /// </summary>
        public const string T_Consignment = "本部装货";
        public const string T_Arrive = "到站自提";
        public const string T_ArriveGo = "到站送货";
        public const string T_PickUp = "接货";
        public const string T_Delivery = "上门送货";
        /// <summary>
        /// 分隔符（一个字符，拼接后去掉最后一个）
        /// </summary>
        public const string T_Comma = "，";
        /// <summary>
        /// ASCII comma, the half-width form of T_Comma, for text that needs the plain separator.
        /// </summary>
        public const string T_Short_Comma = ",";
        #endregion
    }
}
