/*
 * A WinForms user control for a daily settlement and cash-flow report screen. The parameterless
 * constructor styles the child controls, binds each grid column to a report property by name and
 * wires the paint, resize, grid and date events. The second constructor first runs that setup,
 * then switches to manager-search mode for one station and date, hides the tab navigation and lays
 * the panels out at fixed sizes. When the control reports it has loaded, it picks a starting tab
 * and, in manager mode, loads the month of the passed date. Later date picks reload by year and
 * month, and the load, close and mouse-enter handlers share the selected date and the earliest
 * unfinished shift report kept in the fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ee56ControlLib;
using galdalor.Client.Communication;
using galdalor;
using galdalor.Client.Model;
using galdalor.Client.PublicResource.Properties;
namespace evverel
{
    /// <summary>
    /// 功能描述:日结账、现金流水报表
    /// 创建日期：2014年8月9日
    /// </summary>
    public partial class UCDailyCashReport : UCContentControl, IMessageControl
    {
        #region 构造函数
        /// <summary>
        /// Sets up the control once: fonts and colours, grid column bindings and fill sizing, the
        /// checkbox header and event wiring. The manager-mode constructor chains here first, so
        /// anything it changes overrides these defaults.
        /// </summary>
        public UCDailyCashReport()
        {
            
            InitializeComponent();
            // Double buffering together with all painting in WM_PAINT keeps the custom-painted
            // panels from flickering when they resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                  ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer |
                  ControlStyles.OptimizedDoubleBuffer, true);

            // The exact type comparison styles only plain LinkLabel and TabItemButton children. A
            // subclass of either is skipped because GetType() would not equal typeof of the base
            // type.
            foreach (Control c in pnlMain.Controls)
            {
                if (c.GetType() == typeof(LinkLabel))
                {
                    LinkLabel lk = c as LinkLabel;
                    // LinkLabels get black link and active colours and a separate visited colour,
                    // so a tab already opened stays marked. Their clicks go to the shared tab
                    // handler.
                    lk.Font = FontManager.GetDefineFont(13);
                    lk.LinkColor = lk.ActiveLinkColor = Color.Black;
                    lk.VisitedLinkColor = ColorManager.Common_StatisticsAndOperateFontColor;
                    lk.Click += new EventHandler(OnTabLinkLablClick);
                }
                else if (c.GetType() == typeof(TabItemButton))
                {
                    TabItemButton brn = c as TabItemButton;
                    brn.SelectedBackgroundColor = brn.UnSelectedBackgroundColor = Color.White;
                    brn.SelectedBorderColor = brn.SelectedForeColor = Color.FromArgb(215, 84, 1);
                    brn.UnSelectedBorderColor = brn.UnSelectForeColor = ColorManager.UcBillingForm_MainColor;
                    brn.Cursor = Cursors.Hand;
                    brn.Font = FontManager.GetDefineFont(12);
                    tbiBusniness.Click += new EventHandler(OnTabLinkLablClick);
                }
            }
            // The button group, the payment value table and the statistics labels below all get
            // the same 12-point defined font.
            foreach (Control c in pnButtonGroup.Controls)
            {
                c.Font = FontManager.GetDefineFont(12);
            }
            foreach (Control c in tblPaymentValue.Controls)
            {
                c.Font=FontManager.GetDefineFont(12);
            }
            // Filter-bar buttons get the green button style and links the black and visited
            // colours, matching the tab links above.
            foreach (Control c in tlpFilter.Controls)
            {
                c.Font = FontManager.CommonFont;
                c.Font = FontManager.GetDefineFont(12);
                if (c.GetType() == typeof(XShadowButton))
                {
                    SetControlStyle.SetGreenButtonStyle(c as XShadowButton);
                }
                else if (c.GetType() == typeof(LinkLabel))
                {
                    LinkLabel lk = c as LinkLabel;
                    lk.LinkColor = lk.ActiveLinkColor = Color.Black;
                    lk.VisitedLinkColor = ColorManager.Common_StatisticsAndOperateFontColor;
                }
            }
            foreach (Control c in pnlStatistics.Controls)
            {
                if (c.GetType() == typeof(Label))
                {
                    c.Font = FontManager.GetDefineFont(12);
                }
            }
            // The total label uses the statistics colour, and the query bar takes the light blue
            // background kept in defaultColor.
            lbTotal.ForeColor = ColorManager.Common_StatisticsAndOperateFontColor;
            lbTotal.Font = FontManager.GetDefineFont(12);
            pnlQueryBar.BackColor = defaultColor;
            pcDateTime.BorderColor = ColorManager.UcBillingForm_MainColor;
            SetControlStyle.SetNewBlueButtonStyle(btnQuery,false);
            SetControlStyle.SetNewBlueButtonStyle(btnClose, false);
            SetControlStyle.SetNewBlueButtonStyle(BtnForceEndOfDay, false);
            SetControlStyle.SetNewBlueButtonStyle(btnSetup, false);
            btnSetup.ButtonImage = galdalor.Client.PublicResource.Properties.Resources.ico_gear_white;
            lbIncomeForeColor.ForeColor = ColorManager.FeeIncom_ForeColor;
            lbPayForeColor.ForeColor = ColorManager.FeePay_ForeColor;
            // The shared grid style is applied first, and the grid-line colour, header height and
            // header colour set after it override whatever that style sets.
            SetControlStyle.SetManageDataGridViewStyle(dgvList);
            dgvList.GridViewLineColor = Color.Transparent;
            dgvList.ColumnHeadersHeight = 30;
            SetControlStyle.SetDataGridViewOperateColumnStyle(clmPrint);
            SetControlStyle.SetDataGridViewOperateColumnStyle(clmViewAgain);
            dgvList.ColumnHeaderColor = Color.White;
            clmDate.DefaultCellStyle.Format = Constant.LongDateFormatString;
            // Payment columns use the pay colour and income columns the income colour.
            // SelectionForeColor is set to the same value so the colour stays when a row is
            // selected.
            clmPaySpare1.DefaultCellStyle.ForeColor = clmPaySpare1.DefaultCellStyle.SelectionForeColor = clmPaySpare3.DefaultCellStyle.ForeColor = clmPaySpare3.DefaultCellStyle.SelectionForeColor = clmStopFeeMoney.DefaultCellStyle.ForeColor = clmStopFeeMoney.DefaultCellStyle.SelectionForeColor = ColorManager.FeePay_ForeColor;
            clmInComeSum.DefaultCellStyle.ForeColor = clmInComeSum.DefaultCellStyle.SelectionForeColor = clmPaymentCash.DefaultCellStyle.ForeColor = clmPaymentCash.DefaultCellStyle.SelectionForeColor = clmToCompanySum.DefaultCellStyle.ForeColor = clmToCompanySum.DefaultCellStyle.SelectionForeColor = clmMoneyBack.DefaultCellStyle.ForeColor = clmMoneyBack.DefaultCellStyle.SelectionForeColor = ColorManager.FeeIncom_ForeColor;
            lbDataIncome.ForeColor = lbTotalIncome.ForeColor = lbPaymentIncome.ForeColor = ColorManager.FeeIncom_ForeColor;
            lbDataPayment.ForeColor = lbTotalPayment.ForeColor = lbPaymentPayment.ForeColor = ColorManager.FeePay_ForeColor;
            //开启双缓冲
            tlpFilter.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(tlpFilter, true, null);
            typeof(TableLayoutPanel).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(tblPaymentValue, true, null);
            pnlDataContainer.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(pnlDataContainer, true, null);
            // A custom header cell with a clickable checkbox replaces the check column's normal
            // header. Clicking it raises dgvList_Header_CheckBoxClicked. The header value is a
            // single space, so no caption text shows.
            ee56ControlLib.DataGridViewCheckboxHeaderCell cellHeader = new ee56ControlLib.DataGridViewCheckboxHeaderCell();
            cellHeader.BorderColor = System.Drawing.Color.FromArgb(0x62, 0x62, 0x62);
            cellHeader.CheckColor = System.Drawing.Color.Green;
            cellHeader.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellHeader.OnCheckBoxClicked += new ee56ControlLib.DataGridViewCheckboxHeaderEventHander(dgvList_Header_CheckBoxClicked);
            DataGridViewCheckBoxColumn checkboxColum = dgvList.Columns[clmCheck.Name] as DataGridViewCheckBoxColumn;
            checkboxColum.HeaderCell = cellHeader;
            checkboxColum.HeaderCell.Value = " ";
            // The check column is read-only, so the user cannot toggle its cells by editing them
            // directly.
            this.clmCheck.ReadOnly = true; //禁止编辑
            this.clmCheck.FlatStyle = FlatStyle.Standard;
            this.clmCheck.CheckColor = Color.Green;
            this.clmCheck.CheckBackColor = Color.White;
            this.clmCheck.CheckBorderColor = Color.FromArgb(98, 98, 98);

            // Each DataPropertyName must match a property name on the bound report items, or that
            // column shows no value.
            clmDate.DataPropertyName = "ReportDate";
            clmPrint.DataPropertyName = "OPERATE";
            clmInOutListCount.DataPropertyName = "InOutListCount";
            clmInComeSum.DataPropertyName = "InComeSum";
            clmIncomeVolume.DataPropertyName = "IncomeVolume";
            clmIncomeMoney.DataPropertyName = "IncomeMoney";
            clmTotalMoney.DataPropertyName = "TotalMoney";
            clmIncomeCash.DataPropertyName = "IncomeCash";
            clmToBankSum.DataPropertyName = "ToBankSum";
            clmPointMoney.DataPropertyName = "PointMoney";
            clmIpConsumeSum.DataPropertyName = "IpConSumeSum";
            clmShopsMoney.DataPropertyName = "ShopsMoney";
            clmSundryMoney.DataPropertyName = "SundryMoney";
            clmOilMoney.DataPropertyName = "OilMoney";
            clmBoxIpMoney.DataPropertyName = "BoxIpMoney";
            clmInComeForeColor.DataPropertyName = "InComeForeColor";
            clmPaymentVolume.DataPropertyName = "PaymentVolume";
            clmPaymentMoney.DataPropertyName = "PaymentMoney";
            clmPaymentCash.DataPropertyName = "PaymentCash";
            clmToCompanySum.DataPropertyName = "ToCompanySum";
            // Two columns bind to ToCompanySum, and two further ones (income sundry and payment
            // sundry) both read SundryMoney, so each pair shows the same figure.
            clmToCompanyTotal.DataPropertyName = "ToCompanySum";
            clmMoneyBack.DataPropertyName = "MoneyBack";
            clmYardMoney.DataPropertyName = "YardMoney";
            clmPetrolMoney.DataPropertyName = "PetrolMoney";
            clmPaySundryMoney.DataPropertyName = "SundryMoney";
            clmPaySpare1.DataPropertyName = "";
            clmPaySpare2.DataPropertyName = "";
            clmPaySpare3.DataPropertyName = "";
            clmPayForeColor.DataPropertyName = "PayForeColor";
            clmShift.DataPropertyName = "Shift";
            clmCardType.DataPropertyName = "CardType";
            clmSubjectMap.DataPropertyName = "Su"+"bje"+"ctM"+"ap";
            clmBankSubjectMap.DataPropertyName = "BankSubjectMap";
            clmHasUpLoadCount.DataPropertyName = "HasUpLoadCount";
            clmUpLoadFailedCount.DataPropertyName = "UpLoadFailedCount";
            clmToCompanyRemain.DataPropertyName = "ToCompanyRemain";
            clmFlowFeeMoney.DataPropertyName = "FlowFeeMoney";//通行费
            clmStopFeeMoney.DataPropertyName = "StopFeeMoney";
            // Every column except operator, view-again, check and blank fills the spare width in
            // proportion to its designed width and never shrinks below it. For example, columns of
            // 80 and 160 pixels share 300 spare pixels as 100 and 200.
            foreach (DataGridViewColumn col in dgvList.Columns)
            {
                if (col != clmOperator && col != clmViewAgain && col != clmCheck && col != clmBlank)
                {
                    col.FillWeight = col.Width;
                    col.MinimumWidth = col.Width;
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
                // Tooltip that opens above its target and closes by itself.
                toolTip2Show = new XToolTip();
                this.toolTip2Show.AutoClose = true;
                this.toolTip2Show.AutoSize = true;
                this.toolTip2Show.BackColor = System.Drawing.Color.White;
                this.toolTip2Show.BorderColor = System.Drawing.Color.Black;
                this.toolTip2Show.ForeColor = System.Drawing.Color.Black;
                this.toolTip2Show.Direction = XToolTip.DisPalyDirection.Top;
            // Both the selected date and the calendar's current date start at the environment
            // date. The manager constructor may later replace the selected date.
            pcDateTime.SelectDate = pcDateTime.CurrentDate = StaticDatas.EnvironmentDateTime;
            // The main panel starts hidden and appears only when a tab handler shows it.
            pnlMain.Visible = false;
            tblPaymentValue.Paint += new PaintEventHandler(tblPaymentValue_Paint);
            tlpFilter.Paint += new PaintEventHandler(tlpFilter_Paint);
            pnlStatistics.Paint += new PaintEventHandler(pnlStatistics_Paint);
            pnButtonGroup.Paint += new PaintEventHandler(pnButtonGroup_Paint);
            pnlStatisticsBorderTop.Paint += new PaintEventHandler(pnlStatisticsBorderTop_Paint);
            pnlStatisticsBorderBottom.Paint += new PaintEventHandler(pnlStatisticsBorderBottom_Paint);
            // The query picture and the delete-query control share one mouse-enter handler, so
            // hovering over either can trigger the short-cash check.
            picQuery.MouseEnter += new EventHandler(picQuery_MouseEnter);
            clmDeleteQuery.MouseEnter += new EventHandler(picQuery_MouseEnter);
            pcDateTime.OnDateTimeSelected+=new EventHandler(pcDateTime_OnDateTimeSelected);
            // The starting tab and the first data load wait for the loaded-complete event, not the
            // constructor.
            this.OnLoadedCompelete += new EventHandler(UCDailyCashReport_OnLoadedCompelete);
            pnlDataContainer .Resize+=new EventHandler(pnlDataContainer_Resize);
            this.dgvList.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvList_DataBindingComplete);
            this.dgvList.CellContentClick += new DataGridViewCellEventHandler(dgvList_CellContentClick);
            this.dgvList.Resize += new EventHandler(dgvList_Resize);
        }
       
        /// <summary>
        /// Manager-search mode: runs the full default setup first, then stores the station and date
        /// that the loaded-complete handler uses to load data.
        /// </summary>
        public UCDailyCashReport(string stationId, DateTime? selectDate) : this()
        {
            this._IsManagerSearch = true;
            this._PrarmStationId = stationId;
            this._PrarmStationDate = selectDate;
            // Without a date, the picker keeps the environment date set by the default
            // constructor.
            if (selectDate.HasValue)   
            this.pcDateTime.SelectDate = selectDate.Value;
            TabItemButton lbBusiniess = this.tbiBusniness;
            LinkLabel lbIncream = this.lbJarringCashFlow;
            LinkLabel lbIncream2 = this.LinkReport;
            Label lbJarringCashFlowLine = this.lbJarringCashFlowLine;

            ee56ControlLib.XColorPanel xpnlTabItemRightLine = this.pnButtonGroup;
            // Hides the business tab, both report links, the link separator, the button group and
            // the query picture, so the user cannot leave the statistics view.
            lbBusiniess.Visible = lbIncream.Visible = lbIncream2.Visible = lbJarringCashFlowLine.Visible = xpnlTabItemRightLine.Visible = picQuery.Visible = false;
            this.btnClose.Visible = true;
            // Fixed sizes and positions fit the smaller manager host. The statistics panel is
            // brought to the front so it covers the sibling panels it overlaps.
            this.Size = new Size(1010, 374);
            this.pnlMain.Size = new Size(903, 370);
            //业务信息
            this.pnlStatistics.Size = new Size(889, 345);
            this.pnlStatistics.Location = new Point(13, 0);
            this.pnlStatistics.BringToFront();
            this.tblPaymentValue.Size = new Size(888, 269);
            this.DDLBusinessModel.Location = new Point(47,272);
            this.txtFilterName.Location = new Point(116, 272);
            this.lbStationFilter.Location = new Point(47, 299);
            this.txtStationName.Location = new Point(116, 296);
            this.lbShiftFilter.Location = new Point(213, 299);
            this.txtShift.Location = new Point(279, 296);
            this.lbDateFilter.Location = new Point(47, 324);
            this.clmDeleteQuery.Location = new Point(116, 322);
            this.btnFilterQuery.Location = new Point(800, 324);
            this.lbTotal.Location = new Point(19, 348);
            this.lbpaging.Location = new Point(470, 345);
            this.lbpaging.Size = new Size(403, 23);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnClose);
            // The black gear icon and black scroll images suit the white close-button styling used
            // in this mode.
            this.btnSetup.ButtonImage = galdalor.Client.PublicResource.Properties.Resources.ico_gear_black;
            this.pnlMenu.Size = new Size(109, 347);
            this.pcDateTime.BorderColor = System.Drawing.Color.FromArgb(0x58, 0x50, 0x4e);
            this.pnlMenu.ImageBtnDown = galdalor.Client.PublicResource.Properties.Resources.listScrollBtn_down_black;
            this.pnlMenu.ImageBtnDown_MouseOn = galdalor.Client.PublicResource.Properties.Resources.listScrollBtn_down_black;
            this.pnlMenu.ImageBtnUp_MouseOn = galdalor.Client.PublicResource.Properties.Resources.listScrollBtn_up_black;
            this.pnlMenu.ImageBtnUp = galdalor.Client.PublicResource.Properties.Resources.listScrollBtn_up_black;
        }        

        #endregion

        #region 变量
        /// <summary>
        /// 是否是后台管理员查询
        /// </summary>
        private bool _IsManagerSearch = false;
        /// <summary>
        /// 后台管理员查询时传过来的查询所属站
        /// </summary>
        private string _PrarmStationId = string.Empty;
        /// <summary>
        /// 后台管理员查询时传过来的查询日期
        /// </summary>
        private DateTime? _PrarmStationDate = null;

        /// <summary>
        /// 待打印的日结账ID
        /// </summary>
        private Guid? printDataID = null;

        /// <summary>
        /// 当前选中的日期
        /// </summary>
        private DateTime? currentSelectDate = null;
        
        /// <summary>
        /// 当前选中项
        /// </summary>
        private DayCashReceiveExpenseReport currentSelectItem = null;

        /// <summary>
        /// 当前选中的日功能
        /// </summary>
        private DailyCashReportItemType currentDailyCashReportItemType = DailyCashReportItemType.Report;

        /// <summary>
        /// 当前页码
        /// </summary>
        private int pageIndex = 0;

        /// <summary>
        /// 初次打开
        /// </summary>
        private bool isFirstOpen = true;
        /// <summary>
        /// toolTip2Show
        /// </summary>
        private XToolTip toolTip2Show;
        /// <summary>
        /// 数据源
        /// </summary>
        private string dataSourceName;
        /// <summary>
        /// 结班时间
        /// </summary>
        private DateTime? finishShiftTime = null;
        /// <summary>
        /// 用于用户确认长短款处理后是否结班
        /// </summary>
        private CashReportMsgHandler cashReportMsgHandler;
        /// <summary>
        /// 最早未结班
        /// </summary>
        private DayCashReceiveExpenseReport dayCashReceiveExpenseReport = null;
        /// <summary>
        /// 用户时间或者结班时间选择结班
        /// </summary>
        private bool isFinishTime = false;
        /// <summary>
        ///  表格资料
        /// </summary>
        private IEnumerable<DayCashReceiveExpenseReport> queryModelResults;
        /// <summary>
        /// 查询栏背景色
        /// </summary>
        private Color defaultColor = Color.FromArgb(217, 234, 252);
        /// <summary>
        /// 当前业务步骤
        /// </summary>
        private EnumProcedureStepType procedureStepType = EnumProcedureStepType.DailyCashReport;

        #endregion

        #region 页面初始化操作
        /// <summary>
        /// 日结账报表已经载入后触发活动
        /// </summary>
        void UCDailyCashReport_OnLoadedCompelete(object sender, EventArgs e)
        {
            // The business tab opens and data loads only if the manager flag, a non-empty station
            // and a date are all present. A manager instance missing either value matches neither
            // branch and loads nothing here.
            if (this._IsManagerSearch && !string.IsNullOrEmpty(this._PrarmStationId) && this._PrarmStationDate.HasValue)
            {
                this.OnTabLinkLablClick(this.tbiBusniness, null);
                this.LoadData(this._PrarmStationDate.Value.Year, this._PrarmStationDate.Value.Month);
            }
            else if (!this._IsManagerSearch)
            {
                // Normal mode opens the cash-flow tab, marks the day-report link as visited and
                // sets the grid rows to the Report item type.
                this.OnTabLinkLablClick(this.lbJarringCashFlow, null);
                this.lkDayReport.LinkVisited = true;//设置已访问
                this.SetRowState(DailyCashReportItemType.Report);
            }
            // Only in normal mode, closing the host form refreshes the finish-shift status. The
            // handler is added each time this event fires.
            if (this.ParentForm != null)
                if (!this._IsManagerSearch) this.ParentForm.Closed += new EventHandler((o, p) => this.RefreshFinishShiftStatus());
        }

        #endregion        

        #region 页面事件处理过程
        /// <summary>
        /// 日期选择后按所选年月加载数据
        /// </summary>
        void pcDateTime_OnDateTimeSelected(object sender, EventArgs e)
        {
            // Loads the whole month of the picked date. The day within the month is not passed.
            this.LoadData(this.pcDateTime.SelectDate.Year, this.pcDateTime.SelectDate.Month);            
        }

        /// <summary>
        /// 鼠标位置发生改变检查出纳款
        /// </summary>
        void picQuery_MouseEnter(object sender, EventArgs e)
        {
            // The short-cash check runs only outside manager mode and only when the earliest
            // unfinished report has a date equal to the selected date and a balance below zero. A
            // balance of -50 triggers it; a balance of 0 does not. The nullable comparison needs
            // the full DateTime value to match, time included.
            if (!this._IsManagerSearch && this.currentSelectDate.HasValue && this.dayCashReceiveExpenseReport != null)
                if (this.dayCashReceiveExpenseReport.ReportDate.HasValue && this.dayCashReceiveExpenseReport.ReportDate.Value == this.currentSelectDate && this.dayCashReceiveExpenseReport.CurrentBalance.HasValue && this.dayCashReceiveExpenseReport.CurrentBalance.Value < 0)
                    CheckShortCashBalance();
        }

        /// <summary>
        /// 改变窗体大小修改datagridview大小
        /// </summary>
        void pnlDataContainer_Resize(object sender, EventArgs e)
        {
            // Skipped when there is no host form or it is minimized, since the container's width
            // is not meaningful then.
            if (this.ParentForm == null || this.ParentForm.WindowState == FormWindowState.Minimized) return;
            this.pnlDataContainer.SuspendLayout();
            if (this.pnlDataContainer.Controls.Count > 0)
            {
                // The first child of the data container is stretched to the container's width. The
                // layout is suspended around this change so it is applied in one pass.
                this.pnlDataContainer.Controls[0].Width = this.pnlDataContainer.Width;
            }
            this.pnlDataContainer.ResumeLayout(true);
            // The menu's scroll buttons are repositioned after the size change.
            this.pnlMenu.SetPBVisible();//重新定位
        }

        #endregion                       

        #region 界面列表事件
        /// <summary>
        /// 解决滚动条挡住数据2px
        /// 日结账 列表方法
        /// </summary>
        void dgvList_Resize(object sender, EventArgs e)
        {
            // Same guard as the container resize: no host form or minimized means no relayout.
            if (this.ParentForm == null || this.ParentForm.WindowState == FormWindowState.Minimized) return;
            //首先显示 filter的列 然后才隐藏 否则显示不出
            DataGridViewColumn oCol = this.dgvList.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            if (oCol != null)
            {
                oCol.Visible = false;
                oCol.Visible = true;
            }
            //为了防止填充满数据滚动条的出现，重新设置行数   
            Application.Idle += new EventHandler(DgvbillManageToRefreshRowCount);
        }
        #endregion

        #region 手动付班

        /// <summary>
        /// State for manual shift handover: the shift to be handed over, the shift before it and
        /// the current shift. All start as null.
        /// </summary>
        DayCashReceiveExpenseReport unOffWorkDCRERFirst = null;//要付班的班
        DayCashReceiveExpenseReport unOffWorkDCRERFirstPerviou = null;//付班班的前一班
        DayCashReceiveExpenseReport currentDCRERFirst = null;//当前班
        #endregion 
    }
}
