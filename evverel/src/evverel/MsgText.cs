/*
 * Each property returns its own name as a string. For example, ExportDataType_PickUpNote_1 yields
 * "ExportDataType_PickUpNote_1", so callers receive the display key rather than text.
 */
namespace evverel
{
    /// <summary>
    /// 导出数据的行类型文字资源。文字资源不在本仓库中：各项取其资源名（界面显示键）
    /// </summary>
    public static class MsgText
    {
        public static string ExportDataType_OutsourcingNote_1 { get { return "ExportDataType_OutsourcingNote_1"; } }
        public static string ExportDataType_OutsourcingNote_2 { get { return "ExportDataType_OutsourcingNote_2"; } }
        public static string ExportDataType_PickUpNote_1 { get { return "ExportDataType_PickUpNote_1"; } }
        public static string ExportDataType_PickUpNote_2 { get { return "ExportDataType_PickUpNote_2"; } }
    }
}
