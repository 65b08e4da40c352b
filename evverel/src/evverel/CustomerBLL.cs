namespace evverel
{
    /// <summary>
    /// 客户业务（界面只持有实例）
    /// </summary>
    public class CustomerBLL
    {
    }
}
