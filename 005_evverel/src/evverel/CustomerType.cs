namespace evverel
{
    /// <summary>
    /// 查客户时的客户方：委托方（发货人）、收货方
    /// </summary>
    public enum CustomerType
    {
        Consignor = 1,
        Consignee = 2
    }
}
