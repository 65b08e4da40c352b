namespace galdalor.Client.GlobalObject
{
    /// <summary>
    /// 公共提示信息（提交结论界面以别名 message 引用，未用其成员）
    /// </summary>
    public static class PubMes
    {
    }
}
