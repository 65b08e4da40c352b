namespace evverel
{
    /// <summary>
    /// 到达处理中now_process消息类型 
    /// </summary>
    public enum EnumArrivalProcessMessageType
    {
        /// <summary>
        ///正常
        /// </summary>
        Normal,
        /// <summary>
        ///开始处理
        /// </summary>
        StartProcessing,
        /// <summary>
        ///正在处理
        /// </summary>
        Processing,
        /// <summary>
        ///开单修改
        /// </summary>
        ModifyComplete,
        /// <summary>
        ///变更网点
        /// </summary>
        ChangeOutletsInfo
    }
}
