namespace evverel
{
    /// <summary>
    /// 新增网点成功后的提示（只有“确定”）：接着为新网点登记员工
    /// </summary>
    public class AddOutletsOperateTipsForm : OperateTipForm
    {
        public AddOutletsOperateTipsForm()
            : base("网点已添加", "请到登记中心为新网点登记员工。", true, false)
        {
        }
    }
}
