namespace evverel
{
    /// <summary>
    /// 取单据并锁定（载入缓存）的结果码
    /// </summary>
    public enum MessageResutEnum
    {
        /// <summary>取到单据并已锁给本人</summary>
        缓存获取单号成功 = 200,
        /// <summary>没有该单据</summary>
        缓存获取单号是空或信息为空 = 404,
        /// <summary>单据已被其他用户或站点锁定</summary>
        载入缓存已被其他用户或站点占用 = 409
    }
}
