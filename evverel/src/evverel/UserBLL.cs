namespace evverel
{
    /// <summary>
    /// 员工业务（界面只持有实例）
    /// </summary>
    public class UserBLL
    {
    }
}
