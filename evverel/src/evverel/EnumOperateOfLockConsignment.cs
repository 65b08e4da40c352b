namespace evverel
{
    /// <summary>
    /// 锁定运单后要做的操作
    /// </summary>
    public enum EnumOperateOfLockConsignment
    {
        /// <summary>左边（库存）装到右边（车上）</summary>
        L2RConsignment,
        /// <summary>右边（车上）卸回左边（库存）</summary>
        R2LConsignment,
        /// <summary>分单</summary>
        SplitConsignment
    }
}
