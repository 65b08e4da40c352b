namespace evverel
{
    /// <summary>
    /// 客户下拉项的客户类型（CustomerInfoDropDownItemControl.CustomerType 的取值，即 StateEnum.CustomerType 的委托方、收货方）
    /// </summary>
    public static class ClientType
    {
        /// <summary>托运方</summary>
        public const string ClientTypeSender = "1";
        /// <summary>收货方</summary>
        public const string ClientTypeReceiver = "2";
    }
}
