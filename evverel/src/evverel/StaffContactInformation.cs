namespace evverel
{
    /// <summary>
    /// 员工联系方式的标记码（两位）：登记中心的员工表按它显示电话、密码标记
    /// </summary>
    public static class StaffContactInformation
    {
        /// <summary>
        /// 有联系电话，也改过密码
        /// </summary>
        public const string StaffContAndPardoor = "11";

        /// <summary>
        /// 只有联系电话
        /// </summary>
        public const string StaffContactNumber = "10";

        /// <summary>
        /// 只改过密码
        /// </summary>
        public const string StaffZillow = "01";
    }
}
