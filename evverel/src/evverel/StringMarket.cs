namespace evverel
{
    /// <summary>
    /// 界面共用的格式串
    /// </summary>
    public static class StringMarket
    {
        /// <summary>
        /// 年月日时分秒
        /// </summary>
        public const string FORMAT_YMDHMS = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 数字（非负数，可带小数）
        /// </summary>
        public const string DIGIT_PATTERN = @"^\d+(\.\d+)?$";
    }
}
