namespace galdalor.Client.BLL
{
    /// <summary>
    /// 界面选择事件（提交结论界面以别名引用，未用其成员）
    /// </summary>
    public static class UISelEvent
    {
    }
}
