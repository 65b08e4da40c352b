/*
 * Lets a user query one station's notes over a date range and export the shown rows to an Excel
 * file. Query posts a request message carrying the station and the range. HandleRecievedMsg stores
 * the reply array in m_exportData, and ShowNoteType binds the part that matches the note-type
 * dropdown, so switching type rebinds without querying again. Export is enabled only after a bind
 * yields rows, and WriteExport reads the grid itself, so the file follows the current binding and
 * the saved column layout for the selected type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DBOperatorLib;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using galdalor.Client.Model;

namespace evverel
{
    /// <summary>
    /// 统计导出：按期间查本网点的运单、干线单、外协单、接货结算单，按保存的导出列样式导出 Excel
    /// </summary>
    public partial class UCStaticsExports : UCContentControl, IMessageControl
    {
        #region 控件

        private Panel pnlQuery;
        private CalendarPicker dtpBegin, dtpEnd;
        private ComboBox cboNoteType;
        private TextBox txtNumber;
        private XShadowButton btnQuery, btnExport;
        private Label lblResult;
        /// <summary>表格与合计行（.GridEvents 用的名字）</summary>
        private XDataGridViewBase dG_DataTableStatic;
        private FlowLayoutPanel pnlGridHeader;
        /// <summary>
        /// .GridEvents 按本站是发站还是到站填写的列：这里绑定的列表都不带它们的来源字段，所以不显示
        /// </summary>
        private DataGridViewTextBoxColumn B1VSc30cRLw, IPOScM5foON, aYjScRxWdgX, a7cScpqEXqp, dVRSdourFjX, fEoScVrhfeg, WZbSce4lQxN, D2tScCLZ8iJ, NrXScK7cyp0, VcpScySZ53K, uWpScxqYRux,
            dwgSdT6ExJn, CL5ScnOT3Tq, tCNSdlC5qtP, MIBScNNPU1d, z0BScIkrWrs, smnScXSSM3r, QsISc5hd1ML, lplScBvVJ9P, za0ScfDPwbD, zu0ScgKR5Ty, PAoSc4bZwoA,
            u1OScYWdeSy, WeISdrB7UtC, VnDScsvH06W, a9HSciSVklh, qEtSd5ZPkXK, vUiScdhdHvr, Xb7SccXAQoV, qTISdbLdrdJ, RPoScWyy41V, UjpSchoATOm;

        #endregion

        /// <summary>查询到的各类单据（下拉的序号：运单、干线单、外协单、接货结算单）</summary>
        private object[] m_exportData;

        public UCStaticsExports()
        {
            this.functionUIType = EnumFunctionUIType.WorkCenter_FinancialManage_ExportStatistics;
            this.InitializeComponent();
            SetControlStyle.SetManageDataGridViewStyle(this.dgvData);
            SetControlStyle.SetNewBlueButtonStyle(this.btnQuery, true);
            SetControlStyle.SetNewBlueButtonStyle(this.btnExport, true);
            // The begin date is the first of the current month. On the 17th, AddDays(1 - 17) moves
            // back 16 days, and on the 1st it adds 0.
            DateTime today = StaticDatas.EnvironmentDateTime.Date;
            this.dtpBegin.SelectDate = today.AddDays(1 - today.Day);
            this.dtpEnd.SelectDate = today;
            // Setting the index raises SelectedIndexChanged, but ShowNoteType returns at once
            // because m_exportData is still null.
            this.cboNoteType.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.pnlQuery = new Panel { Name = "pnlQuery", Dock = DockStyle.Top, Height = 40 };
            this.dtpBegin = new CalendarPicker { Name = "dtpBegin", Location = new Point(10, 8), Size = new Size(110, 24) };
            this.dtpEnd = new CalendarPicker { Name = "dtpEnd", Location = new Point(130, 8), Size = new Size(110, 24) };
            this.cboNoteType = new ComboBox { Name = "cboNoteType", Location = new Point(250, 8), Size = new Size(110, 24), DropDownStyle = ComboBoxStyle.DropDownList };
            this.cboNoteType.Items.AddRange(new object[] { "运单", "干线单", "外协单", "接货结算单" });
            this.txtNumber = new TextBox { Name = "txtNumber", Location = new Point(370, 8), Size = new Size(130, 24) };
            this.btnQuery = new XShadowButton { Name = "btnQuery", Location = new Point(510, 6), Size = new Size(70, 28), Text = "查询" };
            this.btnExport = new XShadowButton { Name = "btnExport", Location = new Point(590, 6), Size = new Size(70, 28), Text = "导出", Enabled = false };
            this.lblResult = new Label { Name = "lblResult", Location = new Point(670, 12), AutoSize = true };
            this.pnlQuery.Controls.AddRange(new Control[] { this.dtpBegin, this.dtpEnd, this.cboNoteType, this.txtNumber, this.btnQuery, this.btnExport, this.lblResult });
            this.dgvData = new XDataGridViewBase { Name = "dgvData", Dock = DockStyle.Fill, AutoGenerateColumns = true, AllowUserToAddRows = false, ReadOnly = true };
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] {
                this.dGV_TextBox_IndexJZ = new DataGridViewTextBoxColumn { Name = "dGV_TextBox_IndexJZ", HeaderText = "货款", DataPropertyName = "TotalConsignmentPayment" },
                this.dGV_TextBox_Votes = new DataGridViewTextBoxColumn { Name = "dGV_TextBox_Votes", HeaderText = "票数", DataPropertyName = "TotalVotes" },
                this.dGV_TextBox_TotalQuantity = new DataGridViewTextBoxColumn { Name = "dGV_TextBox_TotalQuantity", HeaderText = "件数", DataPropertyName = "TotalQuantity" },
                this.dGV_TextBox_TotalWeight = new DataGridViewTextBoxColumn { Name = "dGV_TextBox_TotalWeight", HeaderText = "重量", DataPropertyName = "TotalWeight" },
                this.dGV_TextBox_TotalVolume = new DataGridViewTextBoxColumn { Name = "dGV_TextBox_TotalVolume", HeaderText = "体积", DataPropertyName = "TotalVolume" },
                this.dGV_TextBox_TotalVehicleFee = new DataGridViewTextBoxColumn { Name = "dGV_TextBox_TotalVehicleFee", HeaderText = "车费", DataPropertyName = "TotalVehicleFee" },
                this.dGV_TextBox_TotalPickUpPay = new DataGridViewTextBoxColumn { Name = "dGV_TextBox_TotalPickUpPay", HeaderText = "提付", DataPropertyName = "TotalPickUpPay" },
                this.dGV_TextBox_TotalCollectionGoodsPayment = new DataGridViewTextBoxColumn { Name = "dGV_TextBox_TotalCollectionGoodsPayment", HeaderText = "代收货款", DataPropertyName = "TotalCollectionGoodsPayment" },
                this.dGV_TextBox_PayVehicleFee = new DataGridViewTextBoxColumn { Name = "dGV_TextBox_PayVehicleFee", HeaderText = "已付车费", DataPropertyName = "PayVehicleFee" },
                this.dGV_TextBox_HandlingFee = new DataGridViewTextBoxColumn { Name = "dGV_TextBox_HandlingFee", HeaderText = "交接费", DataPropertyName = "HandlingFee" },
                this.dGV_TextBox_PayHandlingFee = new DataGridViewTextBoxColumn { Name = "dGV_TextBox_PayHandlingFee", HeaderText = "已付交接费", DataPropertyName = "PayHandlingFee" },
                this.dGV_TextBox_OccurrencePayVehicleFee = new DataGridViewTextBoxColumn { Name = "dGV_TextBox_OccurrencePayVehicleFee", HeaderText = "经停站车费", DataPropertyName = "OccurrencePayVehicleFee" } });
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] {
                this.B1VSc30cRLw = new DataGridViewTextBoxColumn { Name = "B1VSc30cRLw", Visible = false },
                this.IPOScM5foON = new DataGridViewTextBoxColumn { Name = "IPOScM5foON", Visible = false },
                this.aYjScRxWdgX = new DataGridViewTextBoxColumn { Name = "aYjScRxWdgX", Visible = false },
                this.a7cScpqEXqp = new DataGridViewTextBoxColumn { Name = "a7cScpqEXqp", Visible = false },
                this.dVRSdourFjX = new DataGridViewTextBoxColumn { Name = "dVRSdourFjX", Visible = false },
                this.fEoScVrhfeg = new DataGridViewTextBoxColumn { Name = "fEoScVrhfeg", Visible = false },
                this.WZbSce4lQxN = new DataGridViewTextBoxColumn { Name = "WZbSce4lQxN", Visible = false },
                this.D2tScCLZ8iJ = new DataGridViewTextBoxColumn { Name = "D2tScCLZ8iJ", Visible = false },
                this.NrXScK7cyp0 = new DataGridViewTextBoxColumn { Name = "NrXScK7cyp0", Visible = false },
                this.VcpScySZ53K = new DataGridViewTextBoxColumn { Name = "VcpScySZ53K", Visible = false },
                this.uWpScxqYRux = new DataGridViewTextBoxColumn { Name = "uWpScxqYRux", Visible = false },
                this.dwgSdT6ExJn = new DataGridViewTextBoxColumn { Name = "dwgSdT6ExJn", Visible = false },
                this.CL5ScnOT3Tq = new DataGridViewTextBoxColumn { Name = "CL5ScnOT3Tq", Visible = false },
                this.tCNSdlC5qtP = new DataGridViewTextBoxColumn { Name = "tCNSdlC5qtP", Visible = false },
                this.MIBScNNPU1d = new DataGridViewTextBoxColumn { Name = "MIBScNNPU1d", Visible = false },
                this.z0BScIkrWrs = new DataGridViewTextBoxColumn { Name = "z0BScIkrWrs", Visible = false },
                this.smnScXSSM3r = new DataGridViewTextBoxColumn { Name = "smnScXSSM3r", Visible = false },
                this.QsISc5hd1ML = new DataGridViewTextBoxColumn { Name = "QsISc5hd1ML", Visible = false },
                this.lplScBvVJ9P = new DataGridViewTextBoxColumn { Name = "lplScBvVJ9P", Visible = false },
                this.za0ScfDPwbD = new DataGridViewTextBoxColumn { Name = "za0ScfDPwbD", Visible = false },
                this.zu0ScgKR5Ty = new DataGridViewTextBoxColumn { Name = "zu0ScgKR5Ty", Visible = false },
                this.PAoSc4bZwoA = new DataGridViewTextBoxColumn { Name = "PAoSc4bZwoA", Visible = false },
                this.u1OScYWdeSy = new DataGridViewTextBoxColumn { Name = "u1OScYWdeSy", Visible = false },
                this.WeISdrB7UtC = new DataGridViewTextBoxColumn { Name = "WeISdrB7UtC", Visible = false },
                this.VnDScsvH06W = new DataGridViewTextBoxColumn { Name = "VnDScsvH06W", Visible = false },
                this.a9HSciSVklh = new DataGridViewTextBoxColumn { Name = "a9HSciSVklh", Visible = false },
                this.qEtSd5ZPkXK = new DataGridViewTextBoxColumn { Name = "qEtSd5ZPkXK", Visible = false },
                this.vUiScdhdHvr = new DataGridViewTextBoxColumn { Name = "vUiScdhdHvr", Visible = false },
                this.Xb7SccXAQoV = new DataGridViewTextBoxColumn { Name = "Xb7SccXAQoV", Visible = false },
                this.qTISdbLdrdJ = new DataGridViewTextBoxColumn { Name = "qTISdbLdrdJ", Visible = false },
                this.RPoScWyy41V = new DataGridViewTextBoxColumn { Name = "RPoScWyy41V", Visible = false },
                this.UjpSchoATOm = new DataGridViewTextBoxColumn { Name = "UjpSchoATOm", Visible = false } });
            this.dG_DataTableStatic = this.dgvData;
            this.pnlGridHeader = this.flowLayoutPanel;
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.pnlQuery);
            this.Name = "UCStaticsExports";
            this.Size = new Size(1000, 600);
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.cboNoteType.SelectedIndexChanged += new EventHandler(this.cboNoteType_SelectedIndexChanged);
            this.dgvData.DataBindingComplete += (sender, e) => this.CalculateHeader();
            this.dgvData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dG_DataTableStatic_BindingComplete);
            this.dgvData.Scroll += new ScrollEventHandler(this.dG_DataTableStatic_Scroll);
            this.flowLayoutPanel.Paint += new PaintEventHandler(this.pnlGridHeader_Paint);
        }

        #region 查询

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled while the request is pending. The reply re-enables only
            // Query, and Export waits for a bind that has rows.
            this.btnQuery.Enabled = this.btnExport.Enabled = false;
            this.dgvData.IsShowLoading = true;
            // The end bound is the last second of the end day: end date plus one day minus one
            // second gives 23:59:59, so notes from that whole day are included.
            object[] args = new object[] { StaticDatas.CompanyUserId, StaticDatas.InputStationId, (DateTime?)this.dtpBegin.SelectDate.Date, (DateTime?)this.dtpEnd.SelectDate.Date.AddDays(1).AddSeconds(-1),
                (int)StateEnum.ExportDataType.ChangeAndOriginal, this.txtNumber.Text.Trim(), null, null, null, null, null };
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetExportStatisticDataList, this, args));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Query is re-enabled and loading is hidden before the type check, so any message
            // delivered here unlocks the screen, even one that is then ignored.
            this.btnQuery.Enabled = true;
            this.dgvData.IsShowLoading = false;
            if (msg.BussinessType != EnumUIDataType.GetExportStatisticDataList)
            {
                return;
            }
            if (msg.Resut != 200)
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                return;
            }
            // If the payload is not an object array, `as` gives null and ShowNoteType does
            // nothing.
            this.m_exportData = msg.ContactObj as object[];
            this.ShowNoteType();
        }

        private void cboNoteType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowNoteType();
        }

        /// <summary>
        /// 显示所选类型的单据：运单并上配转单，干线单按经停站展开，外协单、接货结算单原样
        /// </summary>
        private void ShowNoteType()
        {
            if (this.m_exportData == null)
            {
                return;
            }
            // Case 0 merges reply elements 0 and 3, and case 1 expands element 1. Any other index
            // binds the reply element at that same index as it is.
            object list;
            switch (this.cboNoteType.SelectedIndex)
            {
                case 0:
                    list = this.ToExportConsignmentNoteModelList(this.m_exportData[0] as List<ConsignmentNoteDTO>, this.m_exportData[3] as List<ReconsignmentNoteDTO>, null);
                    break;
                case 1:
                    list = this.ToExportLoadingNoteModel(this.m_exportData[1] as List<LoadingNoteDTO>);
                    break;
                default:
                    list = this.m_exportData[this.cboNoteType.SelectedIndex];
                    break;
            }
            foreach (DataGridViewColumn column in new DataGridViewColumn[] { dGV_TextBox_IndexJZ, dGV_TextBox_Votes, dGV_TextBox_TotalQuantity, dGV_TextBox_TotalWeight, dGV_TextBox_TotalVolume, dGV_TextBox_TotalVehicleFee,
                dGV_TextBox_TotalPickUpPay, dGV_TextBox_TotalCollectionGoodsPayment, dGV_TextBox_PayVehicleFee, dGV_TextBox_HandlingFee, dGV_TextBox_PayHandlingFee, dGV_TextBox_OccurrencePayVehicleFee })
            {
                // The total columns belong only to the loading-note view (index 1) and are hidden
                // for every other type.
                column.Visible = this.cboNoteType.SelectedIndex == 1;
            }
            this.dgvData.DataSource = list;
            // RowCount is read after binding, so the label and the Export state reflect the new
            // list, and an empty list disables Export.
            this.lblResult.Text = this.dgvData.RowCount.ToString();
            this.btnExport.Enabled = this.dgvData.RowCount > 0;
        }

        #endregion

        #region 导出

        /// <summary>
        /// 所选类型保存的导出列样式（第 002 部分的本地设置：选中的样式，否则第一个）
        /// </summary>
        private List<string> GetExportColumns()
        {
            // The array order must match the dropdown items, because the selected index picks the
            // config type.
            StaticExportType[] types = { StaticExportType.订单对账单, StaticExportType.LoadingNote, StaticExportType.OutsourcingNote, StaticExportType.配送对账单 };
            List<StaticExportCfg> cfgs = new HistoryStaticExport().GetExportCfgs(types[this.cboNoteType.SelectedIndex].ToString());
            // A config marked as selected wins, and otherwise the first config is used.
            StaticExportCfg cfg = cfgs.FirstOrDefault(c => c.IsSelected) ?? cfgs.FirstOrDefault();
            // A null result means there is no saved layout, and WriteExport then falls back to all
            // visible columns. The record is split on '*' with empty entries dropped, so "A**B*"
            // gives A and B.
            return cfg == null || string.IsNullOrEmpty(cfg.SelectRecord) ? null : cfg.SelectRecord.Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel文件|*.xls", FileName = this.cboNoteType.Text })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.WriteExport(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 表中的行写成 Excel：有保存的导出列样式时按样式中的列（列名或绑定属性）及其顺序，否则所有显示的列
        /// </summary>
        private void WriteExport(string fileName)
        {
            // By default the export uses the visible columns in their on-screen order, not their
            // collection order.
            List<DataGridViewColumn> columns = this.dgvData.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            List<string> saved = this.GetExportColumns();
            if (saved != null)
            {
                // Saved names decide both which columns are exported and their order. Each name is
                // matched by DataPropertyName or Name against visible columns only, and a name
                // with no match is dropped without notice.
                columns = saved.Select(name => columns.FirstOrDefault(c => c.DataPropertyName == name || c.Name == name)).Where(c => c != null).ToList();
            }
            ExcelWriter writer = new ExcelWriter();
            writer.CreateSheet(this.cboNoteType.Text);
            writer.CreateRow(25);
            // The merged title spans columns.Count cells, so it lines up with the header row
            // written below it.
            writer.CreateMergeHeaderCellString(string.Format("{0} {1:yyyy-MM-dd} - {2:yyyy-MM-dd}", this.cboNoteType.Text, this.dtpBegin.SelectDate, this.dtpEnd.SelectDate), columns.Count);
            writer.CreateRow();
            foreach (DataGridViewColumn column in columns)
            {
                writer.CreateCellString(column.HeaderText, -1, ExcelWriter.EnumStyle.Header);
            }
            foreach (DataGridViewRow row in this.dgvData.Rows)
            {
                writer.CreateRow();
                foreach (DataGridViewColumn column in columns)
                {
                    // Cells are read by the column's collection Index, which stays correct even
                    // when the export order differs from the grid order.
                    object value = row.Cells[column.Index].Value;
                    // Decimals and ints are written as numbers, dates as minute-precision text,
                    // and anything else in its string form, with null passed on as null.
                    if (value is decimal)
                    {
                        writer.CreateCellNumber((decimal?)value);
                    }
                    else if (value is int)
                    {
                        writer.CreateCellNumber((int?)value);
                    }
                    else if (value is DateTime)
                    {
                        writer.CreateCellString(((DateTime)value).ToString("yyyy-MM-dd HH:mm"));
                    }
                    else
                    {
                        writer.CreateCellString(value == null ? null : value.ToString());
                    }
                }
            }
            writer.Save(fileName);
        }

        #endregion
    }
}
