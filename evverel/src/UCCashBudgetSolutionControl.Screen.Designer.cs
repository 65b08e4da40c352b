using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 站存资金收支界面的控件：各部分代码用到的控件（首份的 InitializeComponent 不在本仓库中）
    /// </summary>
    public partial class UCCashBudgetSolutionControl : UCContentControl
    {
        private ee56ControlLib.XColorPanel pnlQuery;
        private ee56ControlLib.CalendarPicker DtpStatisticalTime;
        private ee56ControlLib.XShadowButton btnQuery;
        private ee56ControlLib.XShadowButton rbtn_Submit;
        private ee56ControlLib.XShadowButton rbtn_Reset;
        private ee56ControlLib.XShadowButton btnExportRunCash;
        private ee56ControlLib.XShadowButton cpbtnExportCash;
        private System.Windows.Forms.Label lblStation;
        private System.Windows.Forms.Label labStaffName;
        private System.Windows.Forms.Label labCashTitle;
        private System.Windows.Forms.Label lblCancelPower;
        private System.Windows.Forms.Label labCashBalanceTitle;
        private System.Windows.Forms.Label lblCashBalance;
        private System.Windows.Forms.Label lblEdit;
        private System.Windows.Forms.Label lblManagerRemind;
        private System.Windows.Forms.Label lblBudgetType;
        private System.Windows.Forms.Label lblBudgetMessage;
        private System.Windows.Forms.Label lblIsCommit;
        private System.Windows.Forms.PictureBox pbCashTitle;
        private System.Windows.Forms.Panel panLoading;
        private ee56ControlLib.XDataGridViewBase dgvStatisticalReports;
        private System.Windows.Forms.DataGridViewTextBoxColumn NCStationName;
        private System.Windows.Forms.DataGridViewImageColumn ciHandState;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Budget;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ciNumber;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SHCheckboxColumn;
        private ee56ControlLib.XDataGridViewBase dgvCurBudget;
        private System.Windows.Forms.DataGridViewTextBoxColumn Project;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberWorkload;
        private System.Windows.Forms.DataGridViewTextBoxColumn STimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn STimesDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn STotalMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn STAverageMoney;
        /// <summary>今日列表头旁的提示框及其中的文字</summary>
        private ee56ControlLib.ChatPanel pnlHeaderTip;
        private System.Windows.Forms.Label lblHeaderTip;
        /// <summary>自定义项目有金额时不能删除的提示</summary>
        private System.Windows.Forms.Label lblRowTip;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewrCashBudgetSolution;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlQuery = new ee56ControlLib.XColorPanel();
            this.DtpStatisticalTime = new ee56ControlLib.CalendarPicker();
            this.btnQuery = new ee56ControlLib.XShadowButton();
            this.rbtn_Submit = new ee56ControlLib.XShadowButton();
            this.rbtn_Reset = new ee56ControlLib.XShadowButton();
            this.btnExportRunCash = new ee56ControlLib.XShadowButton();
            this.cpbtnExportCash = new ee56ControlLib.XShadowButton();
            this.lblStation = new System.Windows.Forms.Label();
            this.labStaffName = new System.Windows.Forms.Label();
            this.labCashTitle = new System.Windows.Forms.Label();
            this.lblCancelPower = new System.Windows.Forms.Label();
            this.labCashBalanceTitle = new System.Windows.Forms.Label();
            this.lblCashBalance = new System.Windows.Forms.Label();
            this.lblEdit = new System.Windows.Forms.Label();
            this.lblManagerRemind = new System.Windows.Forms.Label();
            this.lblBudgetType = new System.Windows.Forms.Label();
            this.lblBudgetMessage = new System.Windows.Forms.Label();
            this.lblIsCommit = new System.Windows.Forms.Label();
            this.pbCashTitle = new System.Windows.Forms.PictureBox();
            this.panLoading = new System.Windows.Forms.Panel();
            this.dgvStatisticalReports = new ee56ControlLib.XDataGridViewBase();
            this.NCStationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ciHandState = new System.Windows.Forms.DataGridViewImageColumn();
            this.Col_Budget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ciNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHCheckboxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvCurBudget = new ee56ControlLib.XDataGridViewBase();
            this.Project = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberWorkload = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STimesDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STotalMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STAverageMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlHeaderTip = new ee56ControlLib.ChatPanel(this.components);
            this.lblHeaderTip = new System.Windows.Forms.Label();
            this.lblRowTip = new System.Windows.Forms.Label();
            this.rptViewrCashBudgetSolution = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatisticalReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurBudget)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlQuery：月份、查询、提交、导出
            // 
            this.pnlQuery.Controls.Add(this.DtpStatisticalTime);
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.rbtn_Submit);
            this.pnlQuery.Controls.Add(this.rbtn_Reset);
            this.pnlQuery.Controls.Add(this.btnExportRunCash);
            this.pnlQuery.Controls.Add(this.lblStation);
            this.pnlQuery.Controls.Add(this.labStaffName);
            this.pnlQuery.Controls.Add(this.lblIsCommit);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(1000, 40);
            this.DtpStatisticalTime.Location = new System.Drawing.Point(8, 8);
            this.DtpStatisticalTime.Name = "DtpStatisticalTime";
            this.DtpStatisticalTime.Size = new System.Drawing.Size(130, 24);
            this.btnQuery.Location = new System.Drawing.Point(146, 6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 28);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnSearch_Click);
            this.rbtn_Submit.Enabled = false;
            this.rbtn_Submit.Location = new System.Drawing.Point(234, 6);
            this.rbtn_Submit.Name = "rbtn_Submit";
            this.rbtn_Submit.Size = new System.Drawing.Size(80, 28);
            this.rbtn_Submit.Text = "提交";
            this.rbtn_Submit.Click += new System.EventHandler(this.rbtn_Submit_Click);
            this.rbtn_Reset.Location = new System.Drawing.Point(322, 6);
            this.rbtn_Reset.Name = "rbtn_Reset";
            this.rbtn_Reset.Size = new System.Drawing.Size(80, 28);
            this.rbtn_Reset.Visible = false;
            this.btnExportRunCash.Location = new System.Drawing.Point(410, 6);
            this.btnExportRunCash.Name = "btnExportRunCash";
            this.btnExportRunCash.Size = new System.Drawing.Size(80, 28);
            this.btnExportRunCash.Text = "导出";
            this.btnExportRunCash.Click += new System.EventHandler(this.btnExportRunCash_Click);
            this.lblStation.AutoSize = true;
            this.lblStation.Location = new System.Drawing.Point(500, 12);
            this.lblStation.Name = "lblStation";
            this.labStaffName.AutoSize = true;
            this.labStaffName.Location = new System.Drawing.Point(640, 12);
            this.labStaffName.Name = "labStaffName";
            this.labStaffName.Visible = false;
            this.lblIsCommit.AutoSize = true;
            this.lblIsCommit.Location = new System.Drawing.Point(800, 12);
            this.lblIsCommit.Name = "lblIsCommit";
            // 
            // dgvStatisticalReports：行为收支项目，列为各日（第 2 列起），后为预算、备注
            // 
            this.NCStationName.Name = "NCStationName";
            this.NCStationName.Width = 440;
            this.ciHandState.Name = "ciHandState";
            this.ciHandState.Width = 24;
            this.dgvStatisticalReports.Columns.Add(this.NCStationName);
            this.dgvStatisticalReports.Columns.Add(this.ciHandState);
            for (int day = 1; day <= 31; day++)
            {
                this.dgvStatisticalReports.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colDate" + day, Width = 110, Visible = false });
            }
            this.Col_Budget.Name = "Col_Budget";
            this.Col_Budget.Visible = false;
            this.Col_Remark.Name = "Col_Remark";
            this.Col_Remark.Visible = false;
            this.ciNumber.Name = "ciNumber";
            this.ciNumber.Visible = false;
            this.SHCheckboxColumn.Name = "SHCheckboxColumn";
            this.SHCheckboxColumn.Visible = false;
            this.dgvStatisticalReports.Columns.Add(this.Col_Budget);
            this.dgvStatisticalReports.Columns.Add(this.Col_Remark);
            this.dgvStatisticalReports.Columns.Add(this.ciNumber);
            this.dgvStatisticalReports.Columns.Add(this.SHCheckboxColumn);
            this.dgvStatisticalReports.AllowUserToAddRows = false;
            this.dgvStatisticalReports.AutoGenerateColumns = false;
            this.dgvStatisticalReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStatisticalReports.Name = "dgvStatisticalReports";
            // 
            // dgvCurBudget：预算对比（不显示）
            // 
            this.dgvCurBudget.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Project, this.MemberCount, this.MemberWorkload, this.STimes, this.STimesDetail, this.STotalMoney, this.STAverageMoney });
            this.dgvCurBudget.Name = "dgvCurBudget";
            this.dgvCurBudget.Visible = false;
            this.pnlHeaderTip.Controls.Add(this.lblHeaderTip);
            this.pnlHeaderTip.Name = "xpex17EqQc";
            this.pnlHeaderTip.Size = new System.Drawing.Size(224, 40);
            this.pnlHeaderTip.Visible = false;
            this.lblHeaderTip.AutoSize = true;
            this.lblHeaderTip.Name = "YpJxg8KRiI";
            this.lblRowTip.AutoSize = true;
            this.lblRowTip.Name = "ls9xCo1jA6";
            this.lblRowTip.Visible = false;
            this.rptViewrCashBudgetSolution.Name = "rptViewrCashBudgetSolution";
            this.rptViewrCashBudgetSolution.Visible = false;
            // 
            // UCCashBudgetSolutionControl
            // 
            this.Controls.Add(this.pnlHeaderTip);
            this.Controls.Add(this.lblRowTip);
            this.Controls.Add(this.dgvStatisticalReports);
            this.Controls.Add(this.pnlQuery);
            this.Name = "UCCashBudgetSolutionControl";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatisticalReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurBudget)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
