namespace evverel
{
    /// <summary>
    /// 运单锁定的用途
    /// </summary>
    public enum ConsignmentNoteEditType
    {
        /// <summary>
        /// 强制解锁后重新编辑
        /// </summary>
        OVERLOAD_EDIT,
    }
}
