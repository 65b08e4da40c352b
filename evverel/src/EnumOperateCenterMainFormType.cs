namespace evverel
{
    /// <summary>
    /// Chooses outlet search or in-transit tracking on the main form.
    /// </summary>
    public enum EnumOperateCenterMainFormType
    {
        /// <summary>
        /// 网点查询
        /// </summary>
        Outlets,
        /// <summary>
        /// 在途跟踪查询
        /// </summary>
        Onway,
    }
}
