namespace evverel
{
    /// <summary>
    /// 管理界面内容名称
    /// </summary>
    public enum EnumManageContentType
    {
        /// <summary>
        /// 登记中心
        /// </summary>
        RegisteCenter,
        /// <summary>
        /// 财务中心
        /// </summary>
        FinancialCenter,
        /// <summary>
        /// 运作中心
        /// </summary>
        OperateCenter,
    }

}
