namespace evverel.Common
{
    /// <summary>
    /// 界面进度处理（提交结论界面以别名引用，未用其成员）
    /// </summary>
    public static class UIProgressProcess
    {
    }
}
