namespace evverel
{
    /// <summary>
    /// 供应商业务（界面只持有实例）
    /// </summary>
    public class SupplierBLL
    {
    }
}
