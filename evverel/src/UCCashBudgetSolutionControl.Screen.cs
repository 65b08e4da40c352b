/*
 * Drives a cash-plan screen with two grids: dgvStatisticalReports lists station cash reports, and
 * dgvCurBudget shows the current budget comparison. On Load, RefreshData requests lock data with
 * GetLockDatas when the screen is writable, and otherwise calls QueryData, which loads the
 * selected month for stationId. Station dispatch events reset stationId and reload, but only while
 * this control is front-most in its parent. The query, submit and "last" buttons read checkbox
 * header cells, m_LstCheck, dateDic and resourcesOccupied, which other methods of the class fill.
 * Either grid can be written to an Excel sheet through ExcelWriter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#region

using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.BLL.Util;
using galdalor.Client.Communication;
using galdalor.Client.PublicResource;
using ee56ControlLib;

#endregion

namespace evverel
{
    /// <summary>
    /// 资金计划处理
    /// </summary>
    public partial class UCCashBudgetSolutionControl : UCContentControl
    {
        #region 方法与事件

        public event UCHeaderMenuBase.SwitchProcedureHandler OnSwitchPrcedure;

        /// <summary>
        /// 当前查询的网点ID
        /// </summary>
        [System.ComponentModel.Description("当前查询的网点ID")]
        public string StationId
        {
            // Backs the stationId field. The constructor seeds it from StaticDatas.InputStationId
            // and StaticEventManager_OnStationDispatch overwrites it, so a value set here lasts
            // only until the next dispatch. QueryData reads it.
            get { return stationId; }
            set { stationId = value; }
        }

        /// <summary>
        /// 是否中心平台查看
        /// </summary>
        [System.ComponentModel.Description("是否中心平台查看")]
        public bool IsCenter
        {
            // QueryData reads isCenter: a centre view hides the submit button.
            get { return isCenter; }
            set { isCenter = value; }
        }

        public UCCashBudgetSolutionControl()
        {
            InitializeComponent();
            // With m_isCanWrite true, RefreshData goes through GetLockDatas instead of querying
            // directly, and HasBudgetState can report a held plan.
            m_isCanWrite = true;
            stationId = StaticDatas.InputStationId;     //默认地址
            m_CurRowRec = Rectangle.Empty;
            UpdateFormSize();

            SetControlStyle.SetMessageFormDataGridViewStyle(this.dgvStatisticalReports);
            this.dgvStatisticalReports.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            labCashTitle.Font = lblCancelPower.Font = labCashBalanceTitle.Font = FontManager.CommonFont;
            lblStation.Font = new Font(FontManager.SysFontFamily, 13, GraphicsUnit.Pixel);
            // Both dates start at StaticDatas.EnvironmentDateTime, so the first QueryData covers
            // that month, because it takes its bounds from SelectDate.
            DtpStatisticalTime.SelectDate = DtpStatisticalTime.CurrentDate = StaticDatas.EnvironmentDateTime;
            SetControlStyle.SetNewBlueButtonStyle(btnExportRunCash, false);
            SetControlStyle.SetNewBlueButtonStyle(cpbtnExportCash, false);
            lblEdit.Font = lblManagerRemind.Font = new Font(FontManager.SysFontFamily, 12F, GraphicsUnit.Pixel);
            lblCashBalance.Font = FontManager.CommonFont;
            dgvStatisticalReports.IsRowSeparate = false;//禁止行的高度可以调整
            dgvStatisticalReports.ListUnSplitColumn = new List<int> { this.NCStationName.Index };//指定列从行的高度可以调整移除
            NCStationName.DefaultCellStyle.BackColor = ciHandState.DefaultCellStyle.BackColor = Color.FromArgb(243, 243, 243);
            this.dgvStatisticalReports.CellPainting += new DataGridViewCellPaintingEventHandler(dgvData_CellPainting);
            this.dgvStatisticalReports.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvData_DataBindingComplete);
            this.dgvStatisticalReports.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvData_ColumnHeaderMouseClick);
            this.dgvStatisticalReports.CellContentClick += new DataGridViewCellEventHandler(dgvData_CellDoubleClick);
            this.dgvStatisticalReports.CellMouseEnter += new DataGridViewCellEventHandler(dgvData_CellMouseEnter);
            this.dgvStatisticalReports.CellMouseLeave += new DataGridViewCellEventHandler(dgvData_CellMouseLeave);
            this.dgvStatisticalReports.CellClick += new DataGridViewCellEventHandler(dgvData_CellClick);
            // NCStationName shows the StationName member of each bound item.
            NCStationName.DataPropertyName = "StationName";

            #region 加快加载速度
            //关闭自动排列功能
            foreach (DataGridViewColumn column in this.dgvStatisticalReports.Columns)
            {
                // Only columns that exist at this point become unsortable; columns added later
                // keep their own sort mode.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            #endregion
            pbCashTitle.Image = galdalor.Client.PublicResource.Properties.Resources.ico_CashTitleImg;
            SetControlStyle.SetMessageFormDataGridViewStyle(this.dgvCurBudget);
            SetControlStyle.SetNewBlueButtonStyle(btnQuery, false);
            SetControlStyle.SetNewBlueButtonStyle(rbtn_Submit, false);
            SetControlStyle.SetNewLineButtonStyle(rbtn_Reset);
            lblBudgetType.Font = new Font(FontManager.SysFontFamily, 13, GraphicsUnit.Pixel);
            lblBudgetMessage.Font = FontManager.CommonFont;
            dgvCurBudget.IsRowSeparate = false;//禁止行的高度可以调整
            dgvCurBudget.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvCurBudget_DataBindingComplete);
            dgvCurBudget.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(255, 240, 215);
            // The Project column is left-aligned while the other columns keep the style set above.
            dgvCurBudget.Columns[this.Project.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // "0.##" shows up to two decimals and drops trailing zeros, so 3.50 displays as 3.5
            // and 4 as 4.
            MemberCount.DefaultCellStyle.Format = "0.##";
            dgvCurBudget.ColumnHeaderColor = Color.FromArgb(224, 228, 231);

            // These names must match the member names of the bound data exactly, or the columns
            // stay empty after binding.
            this.Project.DataPropertyName = "Project";
            MemberCount.DataPropertyName = "MemberCount";
            MemberWorkload.DataPropertyName = "MemberWorkload";
            STimes.DataPropertyName = "STimes";
            STotalMoney.DataPropertyName = "STotalMoney";
            STAverageMoney.DataPropertyName = "STAverageMoney";

            // Loading waits for the Load event, so constructing the control starts no data
            // request.
            this.Load += new EventHandler(UCCashBudgetSolutionControl_Load);
            if (OnSwitchPrcedure != null)
            {
                OnSwitchPrcedure(EnumProcedureStepType.NetworkBudget);
            }
        }

        /// <summary>
        /// Calls QueryData directly, skipping both the m_IsQuery guard and the lock request that
        /// RefreshData makes.
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// The dispatch subscription is added only after the first refresh, so dispatches raised
        /// before Load never reach this control.
        /// </summary>
        private void UCCashBudgetSolutionControl_Load(object sender, EventArgs e)
        {
            RefreshData();
            StaticEventManager.OnStationDispatch += StaticEventManager_OnStationDispatch;
        }

        /// <summary>
        /// Sizing is updated on every dispatch. Data reloads only when an input station is set, the
        /// control has a parent, and it is child index 0, which is the front of the z-order. A
        /// screen sitting behind another one keeps its old data.
        /// </summary>
        void StaticEventManager_OnStationDispatch()
        {
            UpdateFormSize();
            if (!String.IsNullOrWhiteSpace(StaticDatas.InputStationId) && Parent != null && Parent.Controls.GetChildIndex(this) == 0)
            {
                // This replaces any value set through StationId with the global input station.
                stationId = StaticDatas.InputStationId;
                RefreshData();
            }
        }

        /// <summary>
        /// Submit is enabled when any checkbox header is checked, hidden columns included.
        /// btnQueryLast_Click, by contrast, considers visible columns only.
        /// </summary>
        void btnQuery_Click(object sender, EventArgs e)
        {
            pnlQuery.BringToFront();
            bool hasSelect = false;
            foreach (DataGridViewColumn item in dgvStatisticalReports.Columns)
            {
                // The type is compared exactly, so header cells of a subclass are not counted.
                if (item.HeaderCell.GetType() == typeof(DataGridViewCheckboxHeaderCell))
                {
                    if (((DataGridViewCheckboxHeaderCell)item.HeaderCell).Checked)//表头列为选中状态
                    {
                        hasSelect = true;
                    }
                }
            }
            rbtn_Submit.Enabled = hasSelect;
        }

        /// <summary>
        /// Nothing happens unless m_LstCheck holds at least one entry. The staff record comes from
        /// the logged-in user and the global input station, not from the stationId field.
        /// </summary>
        void rbtn_Submit_Click(object sender, EventArgs e)
        {
            if (m_LstCheck != null && m_LstCheck.Count > 0)
            {
                StaffDTO staff = new StaffDTO();
                staff.CompanyUserId = StaticDatas.CompanyUserId;
                staff.StationId = StaticDatas.InputStationId;
                staff.StationName = StaticDatas.InputStationName;
                staff.StaffId = StaticDatas.StaffId;
                staff.StaffEeid = StaticDatas.StaffEeId;
                staff.StaffName = StaticDatas.StaffName;
                SubmitStationCashReportListForSummary(m_LstCheck, staff, null, null);
            }
        }

        /// <summary>
        /// Passing true names the sheet after lblBudgetType; the run-cash export below passes false
        /// and uses lblStation.
        /// </summary>
        void cpbtnExportCash_Click(object sender, EventArgs e)
        {
            ExportData(dgvCurBudget, true);
        }

        void btnExportRunCash_Click(object sender, EventArgs e)
        {
            ExportData(dgvStatisticalReports, false);
        }

        /// <summary>
        /// This stops after showing a tip when HasBudgetState reports the plan as held by someone.
        /// </summary>
        void btnQueryLast_Click(object sender, EventArgs e)
        {
            if (HasBudgetState())
            {
                return;
            }
            string startDate = null;
            string endDate = null;

            // Finds the leftmost checked, visible checkbox header, skipping the state and
            // station-name columns. Its header value becomes the start key.
            foreach (DataGridViewColumn column in dgvStatisticalReports.Columns)
            {
                if (column.Index != ciHandState.Index && column.Index != NCStationName.Index)
                {
                    if (column.Visible && column.HeaderCell.GetType() == typeof(DataGridViewCheckboxHeaderCell) && ((DataGridViewCheckboxHeaderCell)column.HeaderCell).Checked)
                    {
                        startDate = string.Format("{0}", ((DataGridViewCheckboxHeaderCell)column.HeaderCell).Value);
                        break;
                    }
                }
            }
            // Scans from the right for the last checked, visible checkbox header to get the end
            // key. This loop does not skip the state and station-name columns.
            for (int i = (dgvStatisticalReports.ColumnCount - 1); i >= 0; i--)
            {
                if (dgvStatisticalReports.Columns[i].Visible && dgvStatisticalReports.Columns[i].HeaderCell.GetType() == typeof(DataGridViewCheckboxHeaderCell) && ((DataGridViewCheckboxHeaderCell)dgvStatisticalReports.Columns[i].HeaderCell).Checked)
                {
                    endDate = string.Format("{0}", dgvStatisticalReports.Columns[i].HeaderCell.Value);
                    break;
                }
            }
            DateTime? sDate = null, eDate = null;
            // Both keys must be present. If either is empty, both dates stay null.
            if (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate))
            {
                // A key missing from dateDic leaves that bound null. Each list it finds must hold
                // at least one entry, because only element 0's ReportDate is read.
                if (dateDic.Keys.Contains(startDate))
                {
                    sDate = dateDic[startDate][0].ReportDate;
                }
                if (dateDic.Keys.Contains(endDate))
                {
                    eDate = dateDic[endDate][0].ReportDate;
                }
            }
            // The end date moves one day past the last checked column's ReportDate.
            if (eDate != null)
            {
                eDate = ((DateTime)eDate).AddDays(1);
            }
            // When SHCheckboxColumn's header is the checkbox type, the start date is dropped and
            // "graph_req" is sent. Otherwise both dates go with "graph_req_all".
            if (SHCheckboxColumn.HeaderCell.GetType() == typeof(DataGridViewCheckboxHeaderCell))
            {
                GetStationCashCustomList(null, eDate, "graph_req");
            }
            else
            {
                GetStationCashCustomList(sDate, eDate, "graph_req_all");
            }
        }
        bool HasBudgetState()
        {
            // The plan counts as held only on a writable screen where resourcesOccupied has been
            // set. The tip names that staff member, and the return value tells the caller to stop.
            if (m_isCanWrite && resourcesOccupied != null)
            {
                OperateTipForm tip = new OperateTipForm(resourcesOccupied.StaffName + "正在进行资金计划", "提示", false, false);
                // ShowDialog(this) blocks until the tip is closed, so true returns only after the
                // user dismisses it.
                tip.ShowDialog(this);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes a merged title row, a header row, and one row per grid row, in that order, into a
        /// single sheet named after a label. Nothing is written if the dialog is cancelled.
        /// </summary>
        void ExportData(ee56ControlLib.XDataGridViewBase dgv, bool isCompare)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "(*.xls)|*.xls|(*.xlsx)|*.xlsx";
            fileDialog.FilterIndex = 0;
            fileDialog.RestoreDirectory = true;
            // CreatePrompt makes the dialog ask before a file that does not exist yet is created.
            fileDialog.CreatePrompt = true;
            fileDialog.Title = "保存为Excel文件";
            string sheetName = isCompare ? lblBudgetType.Text : lblStation.Text;
            fileDialog.FileName = sheetName;
            DialogResult result = fileDialog.ShowDialog();
            // Export goes ahead only on OK with a non-blank file name.
            if (!string.IsNullOrEmpty(fileDialog.FileName.Trim()) && result == DialogResult.OK)
            {
                ExcelWriter excelWriter = new ExcelWriter();
                excelWriter.CreateSheet(sheetName);
                //设置行高
                excelWriter.CreateRow(25);

                // Counts the visible columns other than ciNumber and ciHandState to size the title
                // merge. For example, 8 visible columns that include both skipped ones merge
                // across 6.
                int visableCol = 0;
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    if (dgv.Columns[i].Visible && dgv.Columns[i] != ciNumber && dgv.Columns[i] != ciHandState)
                    {
                        visableCol++;
                    }
                }
                excelWriter.CreateMergeHeaderCellString(sheetName, visableCol);
                excelWriter.CreateRow(23);

                // GetFirstColumn and GetNextColumn follow display order, while the count above
                // follows index order. Both select the same set of columns, so the merge width
                // matches the header cells.
                DataGridViewColumn colHeader = dgv.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                while (colHeader != null)
                {
                    if (colHeader.Visible && colHeader != ciNumber && colHeader != ciHandState)
                    {
                        excelWriter.CreateCellString(colHeader.HeaderText, -1);
                    }
                    colHeader = dgv.Columns.GetNextColumn(colHeader, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                }
                for (int i = 0; i < dgv.RowCount; i++)
                {
                    excelWriter.CreateRow();
                    DataGridViewColumn col = dgv.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                    while (col != null)
                    {
                        if (col.Visible && col != ciNumber && col != ciHandState)
                        {
                            // The cell is chosen by ValueType. DateTime? becomes yyyy-MM-dd text,
                            // and a null value becomes an empty string cell.
                            if (dgv.Rows[i].Cells[col.Name].ValueType == typeof(DateTime?))
                            {
                                if (dgv.Rows[i].Cells[col.Name].Value != null)
                                {
                                    excelWriter.CreateCellString(((DateTime)dgv.Rows[i].Cells[col.Name].Value).ToString("yyyy-MM-dd"), -1);
                                }
                                else
                                {
                                    excelWriter.CreateCellString((string)null, -1);
                                }
                            }
                            else if (dgv.Rows[i].Cells[col.Name].ValueType == typeof(decimal?))
                            {
                                // decimal? values are written as numbers; a null value is passed
                                // through unchanged.
                                excelWriter.CreateCellNumber((decimal?)dgv.Rows[i].Cells[col.Name].Value);
                            }
                            else if (dgv.Rows[i].Cells[col.Name].ValueType == typeof(int?) || dgv.Rows[i].Cells[col.Name].ValueType == typeof(int))
                            {
                                // Both int and int? cells unbox through int?, since a boxed int
                                // unboxes to int?.
                                excelWriter.CreateCellNumber((int?)dgv.Rows[i].Cells[col.Name].Value);
                            }
                            else if (dgv.Rows[i].Cells[col.Name].ValueType == typeof(short) || dgv.Rows[i].Cells[col.Name].ValueType == typeof(short?))
                            {
                                if (dgv.Rows[i].Cells[col.Name].Value == null)
                                {
                                    excelWriter.CreateCellNumber((int?)null);
                                }
                                else
                                {
                                    // A short value is converted through its text into int; a null
                                    // value goes in as a null number.
                                    excelWriter.CreateCellNumber(int.Parse(dgv.Rows[i].Cells[col.Name].Value.ToString()));
                                }
                            }
                            else if (dgv.Rows[i].Cells[col.Name].ValueType == typeof(long) || dgv.Rows[i].Cells[col.Name].ValueType == typeof(long?))
                            {
                                excelWriter.CreateCellNumber((long?)dgv.Rows[i].Cells[col.Name].Value);
                            }
                            else
                            {
                                // Any other type, including non-nullable DateTime, is written as
                                // text; null becomes an empty string.
                                excelWriter.CreateCellString(string.Format("{0}", dgv.Rows[i].Cells[col.Name].Value), -1);
                            }
                        }
                        col = dgv.Columns.GetNextColumn(col, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                    }
                }
                excelWriter.Save(fileDialog.FileName);

            }
        }

        /// <summary>
        /// Each time a parent is assigned, Parent_Layout is attached to its Layout event, so the
        /// container's layout passes reach this control.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.Parent != null)
            {
                this.Parent.Layout += new LayoutEventHandler(Parent_Layout);
            }
        }

        /// <summary>
        /// Resizes only when the parent is exactly an XColorPanel, this control is not at the
        /// front, and resourcesOccupied is set.
        /// </summary>
        void Parent_Layout(object sender, LayoutEventArgs e)
        {
            if (this.Parent != null && this.Parent.GetType() == typeof(XColorPanel))
            {
                if ((this.Parent as XColorPanel).Controls.GetChildIndex(this) != 0 && resourcesOccupied != null)
                {
                    UpdateFormSize();
                }
            }
        }

        /// <summary>
        /// 按所选月份查询网点现金计划
        /// </summary>
        void QueryData()
        {
            // Clears old results and disables submit before reloading. If no data source exists
            // yet, submit's enabled state is left as it was.
            if (dtCurBudgetSource != null)
            {
                dtCurBudgetSource.Clear();
                rbtn_Submit.Enabled = false;
            }
            rbtn_Submit.Visible = !isCenter;
            // The range runs from the first to the last time of the month of SelectDate, so a
            // mid-month selection covers that whole month. The last three arguments are null.
            GetStationCashReportList(stationId, DateTimeOperate.GetFirstTimeOfMonth(DtpStatisticalTime.SelectDate), DateTimeOperate.GetLastTimeOfMonth(DtpStatisticalTime.SelectDate), null, null, null);
        }

        /// <summary>
        /// 刷新页面数据
        /// </summary>
        public void RefreshData()
        {
            // While m_IsQuery is set, further RefreshData calls return at once, so Load and
            // dispatches do not start a second request.
            if (m_IsQuery)
            {
                return;
            }
            m_IsQuery = true;
            if (m_isCanWrite)
            {
                // The writable path passes the integer value of the cash-report permission
                // resource number as text. QueryData is not called here.
                GetLockDatas(((int)StateEnum.PermissionsResourceNumber.StationFinancialManagementCashReport).ToString());
            }
            else
            {
                QueryData();
            }
        }

        /// <summary>
        /// Rewrites cells after each binding according to the row's Project label. Equals matches
        /// only when the cell holds a string with exactly that text.
        /// </summary>
        void dgvCurBudget_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow item in dgvCurBudget.Rows)
            {
                if ("成员总数".Equals(item.Cells[Project.Name].Value))
                {
                    // This row's STimes moves into STimesDetail inside full-width parentheses, so
                    // 12 becomes "（12）", and STimes is then cleared.
                    string date = string.Format("（{0}）", item.Cells[STimes.Name].Value);
                    item.Cells[STimesDetail.Name].Value = string.Format("{0}", date);
                    item.Cells[STimes.Name].Value = null;
                }
                else if ("正常网点".Equals(item.Cells[Project.Name].Value))
                {
                    // This row keeps its other values, but MemberCount and STimes are blanked.
                    item.Cells[MemberCount.Name].Value = null;
                    item.Cells[STimes.Name].Value = null;
                }
                else if ("主管网点排行".Equals(item.Cells[Project.Name].Value) || "本次运行资金计划排行".Equals(item.Cells[Project.Name].Value))
                {
                    // The two ranking rows become grey, centred header rows of height 30.
                    item.DefaultCellStyle.BackColor = Color.FromArgb(224, 228, 231);
                    item.Height = 30;
                    item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                else
                {
                    item.Cells[STimesDetail.Name].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    // Other rows show the average money and the total as a percentage on two
                    // lines, so 1500 and 20 give "1500\r\n20%".
                    item.Cells[STimesDetail.Name].Value = string.Format("{0}", item.Cells[STAverageMoney.Name].Value) + "\r\n" + string.Format("{0}%", item.Cells[STotalMoney.Name].Value);
                }
            }
        }

        #endregion
    }
}
