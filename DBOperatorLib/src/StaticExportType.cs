/*
 * Defines an int-backed enum with fourteen export kinds, mixing English and Chinese member names.
 */
namespace DBOperatorLib
{
    public enum StaticExportType : int
    {
        /// <summary>
        /// Values are implicit, counting from 0 here to 13 at the last member, so inserting or
        /// reordering members shifts later values.
        /// </summary>
        ConsignorName,
        ConsigneeName,
        ReconsignmentNote,
        LoadingNote,
        LoadingNoteDetail,
        OutsourcingNote,
        OutsourcingNoteDetail,
        发运单信息导出列样式,
        外发单信息导出列样式,
        订单对账单,
        退货对账单,
        退货明细对账单,
        配送对账单,
        外发对账单
    }
}
