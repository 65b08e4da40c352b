using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 服务费输入框：框内是服务费，另带仓储费和送货费两项
    /// </summary>
    public class ServiceFeeTextBoxDropdown : XTextBox
    {
        /// <summary>
        /// 仓储费
        /// </summary>
        public decimal? StorageFee { get; set; }

        /// <summary>
        /// 送货费
        /// </summary>
        public decimal? DeliveryCharges { get; set; }
    }
}
