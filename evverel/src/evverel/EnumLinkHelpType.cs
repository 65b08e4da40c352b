namespace evverel
{
    /// <summary>
    /// 工作台帮助链接指向的帮助主题
    /// </summary>
    public enum EnumLinkHelpType
    {
        /// <summary>装车、外包、中转记录表格的帮助</summary>
        LoadingFlashGrid
    }
}
