namespace evverel
{
    /// <summary>
    /// 添加数据的委托（自定义收支项点击“添加”后调用）
    /// </summary>
    public delegate void AddItemDelegate();
}
