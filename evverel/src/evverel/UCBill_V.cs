namespace evverel
{
    /// <summary>
    /// 开单界面到达网点下拉的固定项
    /// </summary>
    public static class UCBill_V
    {
        /// <summary>不在本公司网点范围内：到达网点列表末尾的“其他物流网点”</summary>
        public const string NoScope = "其他物流网点";
    }
}
