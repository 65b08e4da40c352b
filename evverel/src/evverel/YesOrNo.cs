namespace evverel
{
    /// <summary>
    /// 是否（数据里以 0、1 记）
    /// </summary>
    public enum YesOrNo
    {
        No = 0,
        Yes = 1
    }
}
