namespace DBOperatorLib
{
    /// <summary>
    /// Values are implicit, counting up from zero in declaration order, so inserting or reordering
    /// entries renumbers every later one.
    /// </summary>
    public enum StaticExportType : int
    {
        ConsignorName,
        ConsigneeName,
        ReconsignmentNote,
        LoadingNote,
        LoadingNoteDetail,
        OutsourcingNote,
        OutsourcingNoteDetail
    }
}
