/*
 * Holds the state and helpers that the other parts of this partial control share. These include
 * the query flags, a map from each date column header to that day's reports, the budget table, and
 * the custom revenue and expenditure name lists. The checked-ID property, the resize helper, the
 * custom-row removal and the submit callback all work only on these fields.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 站存资金收支：各部分共用而没有声明的成员
    /// </summary>
    public partial class UCCashBudgetSolutionControl : UCContentControl
    {
        /// <summary>当前查询的网点ID</summary>
        private string stationId;
        /// <summary>是否中心平台查看（只看不提交）</summary>
        private bool isCenter;
        /// <summary>本界面可写（要先锁定资金计划）</summary>
        private bool m_isCanWrite;
        /// <summary>正在查询</summary>
        private bool m_IsQuery;
        /// <summary>是否他人占用（占用时不能补录、不能加自定义项目）</summary>
        private bool isOccupiedSourece;
        private bool isVerify;
        private bool isDailyRevenueCustomNameListContansHandlingCostOve;
        /// <summary>自定义金额提示所在的单元格</summary>
        private Rectangle m_CurRowRec;
        /// <summary>表头（列名）及其日报</summary>
        private Dictionary<string, List<StationCashReportDTO>> dateDic = new Dictionary<string, List<StationCashReportDTO>>();
        /// <summary>收支表</summary>
        private DataTable cashBudgetTable;
        private DataTable dtCurBudgetSource;
        /// <summary>自定义收入、支出项目名</summary>
        private List<string> dailyRevenueCustomNameLIst0;
        /// <summary>
        /// Like the revenue list, this stays null until the first custom item is added, so every
        /// user checks for null first.
        /// </summary>
        private List<string> dailyExpenditureCustomNameList0;
        /// <summary>未提交的日报ID</summary>
        private List<string> notSubmittedReportIds;

        /// <summary>
        /// 表头已勾选的各日（非汇总列）日报ID
        /// </summary>
        private List<string> m_LstCheck
        {
            get
            {
                // This is rebuilt from the grid on each read. A column counts only if it is
                // visible, has a checked checkbox header, and its header text is a key in dateDic,
                // so summary columns are skipped. Each day's reports are then flattened into their
                // IDs.
                return dgvStatisticalReports.Columns.Cast<DataGridViewColumn>()
                    .Where(c => c.Visible && c.HeaderCell is DataGridViewCheckboxHeaderCell && ((DataGridViewCheckboxHeaderCell)c.HeaderCell).Checked && dateDic.ContainsKey(string.Format("{0}", c.HeaderCell.Value)))
                    .SelectMany(c => dateDic[string.Format("{0}", c.HeaderCell.Value)]).Select(r => r.StationCashReportId).ToList();
            }
        }

        /// <summary>
        /// 界面大小随父容器
        /// </summary>
        private void UpdateFormSize()
        {
            // With no parent the size is left as it is.
            if (this.Parent != null)
            {
                this.Size = this.Parent.ClientSize;
            }
        }

        /// <summary>
        /// 服务端删除自定义项目后：去掉该行和该名称
        /// </summary>
        private void DeleteAndUpdateCustomProjectGridView(string customProjectName, string makeupType, int rowIndex)
        {
            // An out-of-range index skips only the row removal. The name is still taken out of the
            // lists.
            if (cashBudgetTable != null && rowIndex >= 0 && rowIndex < cashBudgetTable.Rows.Count)
            {
                cashBudgetTable.Rows.RemoveAt(rowIndex);
            }
            // List.Remove drops just the first match. The name is tried in both lists, so
            // whichever list holds it loses it.
            if (dailyRevenueCustomNameLIst0 != null)
            {
                dailyRevenueCustomNameLIst0.Remove(customProjectName);
            }
            if (dailyExpenditureCustomNameList0 != null)
            {
                dailyExpenditureCustomNameList0.Remove(customProjectName);
            }
        }

        /// <summary>
        /// 日报提交完成：成功后重新查询
        /// </summary>
        private void OnSubmitStationCashReportListForSummary(bool isSuccess, CMessage msg)
        {
            // The button is enabled again on both outcomes, so a failed submit can be retried.
            rbtn_Submit.Enabled = true;
            if (isSuccess)
            {
                QueryData();
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }
    }
}
