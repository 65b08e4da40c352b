namespace evverel
{
    /// <summary>
    /// Save is a third state besides enabled and disabled.
    /// </summary>
    public enum ControlState{
        /// <summary>
        /// 可用
        /// </summary>
        Enable,
        /// <summary>
        /// 不可用
        /// </summary>
        Disabled,
        /// <summary>
        /// 保存
        /// </summary>
        Save,
        Modify,
        Preview
    }
}
