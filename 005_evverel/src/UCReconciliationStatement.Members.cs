using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 对账单：各部分共用的字段
    /// </summary>
    public partial class UCReconciliationStatement : UCContentControl
    {
        #region 字段
        /// <summary>表格线颜色</summary>
        private Color gridLineColor;
        /// <summary>当前对账单类型</summary>
        private EnumExportRecordType exportRecordType;
        /// <summary>当前对账行（-1 为无）</summary>
        private int currentRowIndex;
        private string currentSiteCode;
        private string currentSiteName;
        private string currentQueryText;
        /// <summary>合计区（代码中创建，置于对账表内）</summary>
        private FlowLayoutPanel pnlFooter;
        /// <summary>上次查询的运单</summary>
        private List<ConsignmentNoteDTO> nR9wdo7MgE7;
        /// <summary>上次查询的配转单</summary>
        private List<ReconsignmentNoteDTO> IrVwdJpyiD4;
        /// <summary>上次查询的配转信息</summary>
        private List<ReconsignmentInfoDTO> cEJwd6Stcan;
        /// <summary>上次查询的干线单</summary>
        private List<LoadingNoteDTO> Tt3wdhrBoKY;
        /// <summary>上次查询的外协单</summary>
        private List<OutsourcingNoteDTO> outsourcingNoteList;
        /// <summary>上次查询的接货结算单</summary>
        private List<PickUpSettlementNoteDTO> pickUpSettlementList;
        /// <summary>上次查询的对账子单</summary>
        private List<CheckDataDTO> checkDataDTOList;
        /// <summary>当前选中的对账单模板按钮</summary>
        private TabItemButton BoqwdQTkYa4;
        /// <summary>添加模板按钮</summary>
        private ImageButton r2VwdRU4Hyx;
        /// <summary>明细查询：是否已结账、所点列、单号、统计类型</summary>
        private string isConcludeData;
        private int columnIndex;
        private string noteNumber;
        private string statisticType;
        #endregion
    }
}
