namespace evverel
{
    /// <summary>
    /// 司机管理窗体的用途
    /// </summary>
    public enum DriverManagementTypes
    {
        /// <summary>新增司机</summary>
        Add
    }
}
