namespace evverel
{
    /// <summary>
    /// 开单界面取单号、二维码等失败时的提示
    /// </summary>
    public static class ShiCiDealErrorMsgList
    {
        /// <summary>取单号或二维码失败</summary>
        public const string ErrorGetWx = "获取失败";
    }
}
