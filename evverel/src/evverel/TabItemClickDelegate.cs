namespace evverel
{
    /// <summary>
    /// TabItem 被点击时的回调
    /// </summary>
    public delegate void TabItemClickDelegate();
}
