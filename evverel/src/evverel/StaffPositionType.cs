namespace evverel
{
    /// <summary>
    /// 员工职位类型（StaffDTO.PositionType 的文本）
    /// </summary>
    public static class StaffPositionType
    {
        /// <summary>
        /// 普通员工
        /// </summary>
        public const string StaffCommonPosition = "0";

        /// <summary>
        /// 管理员
        /// </summary>
        public const string StaffManagePosition = "1";
    }
}
