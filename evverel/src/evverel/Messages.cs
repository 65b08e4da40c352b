namespace evverel
{
    /// <summary>
    /// 界面提示文字
    /// </summary>
    public static partial class Messages
    {
        /// <summary>
        /// 自定义收支项的输入提示（点击增加添加分类）
        /// </summary>
        public const string MsgAddCustomCategory = "添加分类";
    }
}
