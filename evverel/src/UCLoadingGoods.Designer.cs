namespace evverel
{
    public partial class UCLoadingGoods : UCContentControl, IMessageControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 组件设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCLoadingGoods));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xToolTip1 = new ee56ControlLib.XToolTip();
            this.colExportExcel = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlTop = new ee56ControlLib.XColorPanel();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.picScrollRight = new System.Windows.Forms.PictureBox();
            this.picScrollLeft = new System.Windows.Forms.PictureBox();
            this.lnkViewLoaders = new System.Windows.Forms.LinkLabel();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.dgvOutbound = new ee56ControlLib.XDataGridViewBase();
            this.colSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutboundNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colPrintOutbound = new System.Windows.Forms.DataGridViewImageColumn();
            this.colOutboundLog = new System.Windows.Forms.DataGridViewImageColumn();
            this.colApplyCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIssueApply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequisition = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colRequisitionIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPlant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJobNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContract = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWarehouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFinish = new System.Windows.Forms.DataGridViewImageColumn();
            this.colStorekeeper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colApplicant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colApplyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFinishTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInboundDispatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCertificate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPickupPlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlateNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHiddenStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStaffCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStaffCardDispatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colApplyNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExportExcel = new ee56ControlLib.XShadowButton();
            this.flpOutboundStats = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSelectedCaption = new System.Windows.Forms.Label();
            this.lblSelectedCount = new System.Windows.Forms.Label();
            this.lblMedicineCaption = new System.Windows.Forms.Label();
            this.lblMedicineCount = new System.Windows.Forms.Label();
            this.lblFiberCaption = new System.Windows.Forms.Label();
            this.lblFiberCount = new System.Windows.Forms.Label();
            this.lblFoilCaption = new System.Windows.Forms.Label();
            this.lblFoilCount = new System.Windows.Forms.Label();
            this.lblCoalPowerCaption = new System.Windows.Forms.Label();
            this.lblOtherCaption = new System.Windows.Forms.Label();
            this.lblOtherCount = new System.Windows.Forms.Label();
            this.lblSteelCaption = new System.Windows.Forms.Label();
            this.pnlOutboundSearch = new ee56ControlLib.XColorPanel();
            this.picOutboundSearch = new System.Windows.Forms.PictureBox();
            this.lblLoaderSearch = new System.Windows.Forms.Label();
            this.txtOutboundLoader = new ee56ControlLib.XTextBox();
            this.pnlStaffCard = new ee56ControlLib.XColorPanel();
            this.picStaffCardPrinter = new System.Windows.Forms.PictureBox();
            this.ddlStaffCardPrinter = new ee56ControlLib.XTextBoxDropDownList();
            this.lblStaffCardHint2 = new System.Windows.Forms.Label();
            this.lblStaffCardPrinter = new System.Windows.Forms.Label();
            this.lblStaffCardHint1 = new System.Windows.Forms.Label();
            this.lblIsolationTip = new System.Windows.Forms.Label();
            this.flpLoaderStats = new System.Windows.Forms.FlowLayoutPanel();
            this.lblLoaderSelectedCaption = new System.Windows.Forms.Label();
            this.lblLoaderSelectedCount = new System.Windows.Forms.Label();
            this.lblLoaderMedicineCaption = new System.Windows.Forms.Label();
            this.lblLoaderMedicineCount = new System.Windows.Forms.Label();
            this.lblLoaderFiberCaption = new System.Windows.Forms.Label();
            this.lblLoaderFiberCount = new System.Windows.Forms.Label();
            this.lblLoaderFoilCaption = new System.Windows.Forms.Label();
            this.lblLoaderFoilCount = new System.Windows.Forms.Label();
            this.lblLoaderCoalPowerCaption = new System.Windows.Forms.Label();
            this.lblLoaderOtherCaption = new System.Windows.Forms.Label();
            this.lblLoaderOtherCount = new System.Windows.Forms.Label();
            this.lblLoaderSteelCaption = new System.Windows.Forms.Label();
            this.pnlLoaderSearch = new ee56ControlLib.XColorPanel();
            this.picLoaderSearch = new System.Windows.Forms.PictureBox();
            this.txtLoaderName = new ee56ControlLib.XTextBox();
            this.btnRestoreIsolation = new ee56ControlLib.XShadowButton();
            this.btnQuery = new ee56ControlLib.XShadowButton();
            this.pnlLoaderTabs = new ee56ControlLib.XColorPanel();
            this.picTabsLeft = new System.Windows.Forms.PictureBox();
            this.picTabsRight = new System.Windows.Forms.PictureBox();
            this.pnlTabsScroll = new ee56ControlLib.XColorPanel();
            this.flpTabs = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvLoaders = new ee56ControlLib.XDataGridViewBase();
            this.colRefreshCard = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colLoaderStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoader = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colLoaderIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.colLoaderOutbound = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaderRequisition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeliveryNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsolation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaderManufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpacer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaderCertificate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCertificateDispatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaderCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaderPickupPlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaderPlateNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaderDriverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaderCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaderState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaderStaffCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaderStaffCardDispatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaderApplyNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlLoaderInfo = new ee56ControlLib.XColorPanel();
            this.lblLoaderInfo3 = new System.Windows.Forms.Label();
            this.lblLoaderInfo2 = new System.Windows.Forms.Label();
            this.lblLoaderInfo1 = new System.Windows.Forms.Label();
            this.ucPagination = new evverel.UCPagination();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutbound)).BeginInit();
            this.flpOutboundStats.SuspendLayout();
            this.pnlOutboundSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOutboundSearch)).BeginInit();
            this.pnlStaffCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaffCardPrinter)).BeginInit();
            this.flpLoaderStats.SuspendLayout();
            this.pnlLoaderSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoaderSearch)).BeginInit();
            this.pnlLoaderTabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTabsLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabsRight)).BeginInit();
            this.pnlTabsScroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoaders)).BeginInit();
            this.pnlLoaderInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // xToolTip1
            // 
            this.xToolTip1.AutoClose = false;
            this.xToolTip1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(53)))), ((int)(((byte)(9)))));
            this.xToolTip1.Direction = ee56ControlLib.XToolTip.DisPalyDirection.Bottom;
            this.xToolTip1.DropShadowEnabled = false;
            this.xToolTip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.xToolTip1.Name = "xToolTip1";
            this.xToolTip1.Size = new System.Drawing.Size(4, 32);
            // 
            // colExportExcel
            // 
            this.colExportExcel.HeaderText = "导出Excel";
            this.colExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("mXDcVSDb0EL.Image")));
            this.colExportExcel.Name = "mXDcVSDb0EL";
            this.colExportExcel.ReadOnly = true;
            this.colExportExcel.Width = 40;
            // 
            // pnlTop
            // 
            this.pnlTop.Angle = 90;
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BelowColor = System.Drawing.Color.Empty;
            this.pnlTop.BorderColor = System.Drawing.Color.Transparent;
            this.pnlTop.Controls.Add(this.flpTop);
            this.pnlTop.Controls.Add(this.picScrollRight);
            this.pnlTop.Controls.Add(this.picScrollLeft);
            this.pnlTop.isMouseWheelEnabled = true;
            this.pnlTop.IsTopBorderDraw = true;
            this.pnlTop.Location = new System.Drawing.Point(3, 0);
            this.pnlTop.MaximumSize = new System.Drawing.Size(1014, 50);
            this.pnlTop.Name = "wlOd9ul2hi";
            this.pnlTop.Radius = 0;
            this.pnlTop.Size = new System.Drawing.Size(837, 25);
            this.pnlTop.TabIndex = 120;
            this.pnlTop.TopColor = System.Drawing.Color.Empty;
            // 
            // flpTop
            // 
            this.flpTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpTop.AutoScroll = true;
            this.flpTop.BackColor = System.Drawing.Color.Transparent;
            this.flpTop.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpTop.Location = new System.Drawing.Point(29, 0);
            this.flpTop.Name = "udUd9gequG";
            this.flpTop.Size = new System.Drawing.Size(784, 45);
            this.flpTop.TabIndex = 8;
            // 
            // picScrollRight
            // 
            this.picScrollRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picScrollRight.Location = new System.Drawing.Point(821, 5);
            this.picScrollRight.Name = "r6vdOrynQr";
            this.picScrollRight.Size = new System.Drawing.Size(11, 11);
            this.picScrollRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picScrollRight.TabIndex = 141;
            this.picScrollRight.TabStop = false;
            this.picScrollRight.Visible = false;
            this.picScrollRight.Click += new System.EventHandler(this.picScrollRight_Click);
            // 
            // picScrollLeft
            // 
            this.picScrollLeft.Location = new System.Drawing.Point(8, 5);
            this.picScrollLeft.Name = "LbqdY2bCHR";
            this.picScrollLeft.Size = new System.Drawing.Size(11, 11);
            this.picScrollLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picScrollLeft.TabIndex = 140;
            this.picScrollLeft.TabStop = false;
            this.picScrollLeft.Visible = false;
            this.picScrollLeft.Click += new System.EventHandler(this.picScrollLeft_Click);
            // 
            // lnkViewLoaders
            // 
            this.lnkViewLoaders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkViewLoaders.AutoEllipsis = true;
            this.lnkViewLoaders.Font = new System.Drawing.Font("Microsoft YaHei UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnkViewLoaders.ForeColor = System.Drawing.Color.Blue;
            this.lnkViewLoaders.LinkArea = new System.Windows.Forms.LinkArea(5, 10);
            this.lnkViewLoaders.Location = new System.Drawing.Point(873, 0);
            this.lnkViewLoaders.Name = "MT1d7Zrtn8";
            this.lnkViewLoaders.Size = new System.Drawing.Size(136, 21);
            this.lnkViewLoaders.TabIndex = 191;
            this.lnkViewLoaders.TabStop = true;
            this.lnkViewLoaders.Text = "查看装货司机\r\n";
            this.lnkViewLoaders.UseCompatibleTextRendering = true;
            this.lnkViewLoaders.Click += new System.EventHandler(this.lnkViewLoaders_Click);
            // 
            // splitMain
            // 
            this.splitMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitMain.BackColor = System.Drawing.Color.Transparent;
            this.splitMain.IsSplitterFixed = true;
            this.splitMain.Location = new System.Drawing.Point(0, 25);
            this.splitMain.Name = "yqQdPBey1J";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.dgvOutbound);
            this.splitMain.Panel1.Controls.Add(this.ucPagination);
            this.splitMain.Panel1.Controls.Add(this.btnExportExcel);
            this.splitMain.Panel1.Controls.Add(this.flpOutboundStats);
            this.splitMain.Panel1.Controls.Add(this.pnlOutboundSearch);
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.pnlStaffCard);
            this.splitMain.Panel2.Controls.Add(this.lblIsolationTip);
            this.splitMain.Panel2.Controls.Add(this.flpLoaderStats);
            this.splitMain.Panel2.Controls.Add(this.pnlLoaderSearch);
            this.splitMain.Panel2.Controls.Add(this.pnlLoaderTabs);
            this.splitMain.Panel2.Controls.Add(this.dgvLoaders);
            this.splitMain.Panel2.Controls.Add(this.pnlLoaderInfo);
            this.splitMain.Size = new System.Drawing.Size(1014, 441);
            this.splitMain.SplitterDistance = 540;
            this.splitMain.SplitterWidth = 2;
            this.splitMain.TabIndex = 192;
            // 
            // dgvOutbound
            // 
            this.dgvOutbound.AllowUserToAddRows = false;
            this.dgvOutbound.AllowUserToDeleteRows = false;
            this.dgvOutbound.AllowUserToResizeColumns = false;
            this.dgvOutbound.AllowUserToResizeRows = false;
            this.dgvOutbound.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOutbound.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutbound.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOutbound.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.dgvOutbound.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvOutbound.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvOutbound.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.dgvOutbound.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgvOutbound.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOutbound.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOutbound.ColumnHeadersHeight = 30;
            this.dgvOutbound.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOutbound.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSerialNo,
            this.colOutboundNo,
            this.colPrintOutbound,
            this.colOutboundLog,
            this.colApplyCardNo,
            this.colIssueApply,
            this.colRequisition,
            this.colRequisitionIcon,
            this.colPlant,
            this.colJobNo,
            this.colContract,
            this.colGoodsName,
            this.colManufacturer,
            this.colStatus,
            this.colWarehouse,
            this.colFinish,
            this.colStorekeeper,
            this.colApplicant,
            this.colApplyTime,
            this.colFinishTime,
            this.colInboundDispatch,
            this.colCertificate,
            this.colCreateTime,
            this.colPickupPlace,
            this.colPlateNo,
            this.colDriverName,
            this.colCompany,
            this.colHiddenStatus,
            this.colStaffCard,
            this.colStaffCardDispatch,
            this.colApplyNo,
            this.colOperateTime});
            this.dgvOutbound.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOutbound.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOutbound.EnableHeadersVisualStyles = false;
            this.dgvOutbound.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.dgvOutbound.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvOutbound.IsDescendingSorted = false;
            this.dgvOutbound.IsDisplayBackgroundImage = false;
            this.dgvOutbound.IsRowSeparate = false;
            this.dgvOutbound.IsSelectFullRow = false;
            this.dgvOutbound.IsShowAsSimpleStyle = false;
            this.dgvOutbound.IsShowEmptyTip = false;
            this.dgvOutbound.IsShowLoading = false;
            this.dgvOutbound.IsSplitColumnContent = false;
            this.dgvOutbound.ListGroupRow = null;
            this.dgvOutbound.Location = new System.Drawing.Point(1, 1);
            this.dgvOutbound.Name = "CZCduQSL9Y";
            this.dgvOutbound.ReadOnly = true;
            this.dgvOutbound.RowHeadersVisible = false;
            this.dgvOutbound.RowTemplate.Height = 23;
            this.dgvOutbound.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgvOutbound.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOutbound.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.dgvOutbound.Size = new System.Drawing.Size(538, 361);
            this.dgvOutbound.SortedColumnIndex = -1;
            this.dgvOutbound.TabIndex = 190;
            this.dgvOutbound.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOutbound_CellContentClick);
            this.dgvOutbound.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOutbound_CellDoubleClick);
            this.dgvOutbound.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOutbound_CellMouseEnter);
            this.dgvOutbound.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOutbound_CellMouseLeave);
            // 
            // colSerialNo
            // 
            this.colSerialNo.HeaderText = "序号";
            this.colSerialNo.Name = "aIBcAZd3QiH";
            this.colSerialNo.ReadOnly = true;
            this.colSerialNo.Width = 35;
            // 
            // colOutboundNo
            // 
            this.colOutboundNo.HeaderText = "出库单";
            this.colOutboundNo.Name = "nS6cA7oZPvI";
            this.colOutboundNo.ReadOnly = true;
            this.colOutboundNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOutboundNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOutboundNo.Width = 40;
            // 
            // colPrintOutbound
            // 
            this.colPrintOutbound.HeaderText = "打印出库单";
            this.colPrintOutbound.Image = ((System.Drawing.Image)(resources.GetObject("B91cAH9opgE.Image")));
            this.colPrintOutbound.Name = "B91cAH9opgE";
            this.colPrintOutbound.ReadOnly = true;
            this.colPrintOutbound.Width = 40;
            // 
            // colOutboundLog
            // 
            this.colOutboundLog.HeaderText = "出库单日志";
            this.colOutboundLog.Name = "KyhcAmjmWHQ";
            this.colOutboundLog.ReadOnly = true;
            this.colOutboundLog.Width = 40;
            // 
            // colApplyCardNo
            // 
            this.colApplyCardNo.HeaderText = "申请卡号";
            this.colApplyCardNo.Name = "q1dcA3srQpZ";
            this.colApplyCardNo.ReadOnly = true;
            this.colApplyCardNo.Width = 80;
            // 
            // colIssueApply
            // 
            this.colIssueApply.HeaderText = "发料申请";
            this.colIssueApply.Name = "LVGcAW55g5E";
            this.colIssueApply.ReadOnly = true;
            this.colIssueApply.Width = 80;
            // 
            // colRequisition
            // 
            this.colRequisition.HeaderText = "领 料 单";
            this.colRequisition.Name = "PCHcAfVcwYp";
            this.colRequisition.ReadOnly = true;
            this.colRequisition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRequisition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colRequisition.Width = 90;
            // 
            // colRequisitionIcon
            // 
            this.colRequisitionIcon.HeaderText = "";
            this.colRequisitionIcon.Name = "aTscAicU0aC";
            this.colRequisitionIcon.ReadOnly = true;
            this.colRequisitionIcon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRequisitionIcon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colRequisitionIcon.Width = 16;
            // 
            // colPlant
            // 
            this.colPlant.HeaderText = "电厂";
            this.colPlant.Name = "su9cA4SwJ1n";
            this.colPlant.ReadOnly = true;
            this.colPlant.Width = 80;
            // 
            // colJobNo
            // 
            this.colJobNo.HeaderText = "工号";
            this.colJobNo.Name = "fICcAOAS7gP";
            this.colJobNo.ReadOnly = true;
            this.colJobNo.Width = 54;
            // 
            // colContract
            // 
            this.colContract.HeaderText = "合同";
            this.colContract.Name = "EwMcASSYk8p";
            this.colContract.ReadOnly = true;
            this.colContract.Width = 40;
            // 
            // colGoodsName
            // 
            this.colGoodsName.HeaderText = "名称";
            this.colGoodsName.Name = "qY6cAxMfh47";
            this.colGoodsName.ReadOnly = true;
            this.colGoodsName.Width = 36;
            // 
            // colManufacturer
            // 
            this.colManufacturer.HeaderText = "厂家";
            this.colManufacturer.Name = "XhtcA0s4yaA";
            this.colManufacturer.ReadOnly = true;
            this.colManufacturer.Width = 36;
            // 
            // colStatus
            // 
            this.colStatus.HeaderText = "状态";
            this.colStatus.Name = "cjMcAzeA6IB";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 36;
            // 
            // colWarehouse
            // 
            this.colWarehouse.HeaderText = "仓库";
            this.colWarehouse.Name = "sJocrtO6XNZ";
            this.colWarehouse.ReadOnly = true;
            this.colWarehouse.Width = 58;
            // 
            // colFinish
            // 
            this.colFinish.HeaderText = "完 成";
            this.colFinish.Name = "pxncrwobsMI";
            this.colFinish.ReadOnly = true;
            this.colFinish.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFinish.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colFinish.Width = 90;
            // 
            // colStorekeeper
            // 
            this.colStorekeeper.HeaderText = "库管员";
            this.colStorekeeper.Name = "dp1crcukoH2";
            this.colStorekeeper.ReadOnly = true;
            this.colStorekeeper.Width = 58;
            // 
            // colApplicant
            // 
            this.colApplicant.HeaderText = "申请人";
            this.colApplicant.Name = "nLScrK5opyJ";
            this.colApplicant.ReadOnly = true;
            this.colApplicant.Width = 58;
            // 
            // colApplyTime
            // 
            this.colApplyTime.HeaderText = "申请时间";
            this.colApplyTime.Name = "NyCcrF4mGtf";
            this.colApplyTime.ReadOnly = true;
            this.colApplyTime.Width = 80;
            // 
            // colFinishTime
            // 
            this.colFinishTime.HeaderText = "完成时间";
            this.colFinishTime.Name = "fsQcrTW3l4Q";
            this.colFinishTime.ReadOnly = true;
            // 
            // colInboundDispatch
            // 
            this.colInboundDispatch.HeaderText = "入库调度";
            this.colInboundDispatch.Name = "iSocr9c8Sfv";
            this.colInboundDispatch.ReadOnly = true;
            this.colInboundDispatch.Visible = false;
            // 
            // colCertificate
            // 
            this.colCertificate.HeaderText = "证 件";
            this.colCertificate.Name = "WROcrsMjNuY";
            this.colCertificate.ReadOnly = true;
            this.colCertificate.Visible = false;
            // 
            // colCreateTime
            // 
            this.colCreateTime.HeaderText = "创建时间";
            this.colCreateTime.Name = "EcEcrBwFJGx";
            this.colCreateTime.ReadOnly = true;
            this.colCreateTime.Visible = false;
            // 
            // colPickupPlace
            // 
            this.colPickupPlace.HeaderText = "提货地点";
            this.colPickupPlace.Name = "hgRcrDXDtgl";
            this.colPickupPlace.ReadOnly = true;
            this.colPickupPlace.Visible = false;
            // 
            // colPlateNo
            // 
            this.colPlateNo.HeaderText = "车 牌";
            this.colPlateNo.Name = "tekcr5d6Lia";
            this.colPlateNo.ReadOnly = true;
            this.colPlateNo.Visible = false;
            // 
            // colDriverName
            // 
            this.colDriverName.HeaderText = "司机姓名";
            this.colDriverName.Name = "r5FcrGqoV0T";
            this.colDriverName.ReadOnly = true;
            this.colDriverName.Visible = false;
            // 
            // colCompany
            // 
            this.colCompany.HeaderText = "公 司";
            this.colCompany.Name = "l6FcrdimR03";
            this.colCompany.ReadOnly = true;
            this.colCompany.Visible = false;
            // 
            // colHiddenStatus
            // 
            this.colHiddenStatus.HeaderText = "状态";
            this.colHiddenStatus.Name = "heMcrUGIOsi";
            this.colHiddenStatus.ReadOnly = true;
            this.colHiddenStatus.Visible = false;
            // 
            // colStaffCard
            // 
            this.colStaffCard.HeaderText = "员 证";
            this.colStaffCard.Name = "sZmcr2CeawW";
            this.colStaffCard.ReadOnly = true;
            this.colStaffCard.Visible = false;
            // 
            // colStaffCardDispatch
            // 
            this.colStaffCardDispatch.HeaderText = "员证调度";
            this.colStaffCardDispatch.Name = "I4icrvWWhlt";
            this.colStaffCardDispatch.ReadOnly = true;
            this.colStaffCardDispatch.Visible = false;
            // 
            // colApplyNo
            // 
            this.colApplyNo.HeaderText = "申请单号";
            this.colApplyNo.Name = "XjBcrukV6Qm";
            this.colApplyNo.ReadOnly = true;
            this.colApplyNo.Visible = false;
            // 
            // colOperateTime
            // 
            this.colOperateTime.HeaderText = "操作时间";
            this.colOperateTime.Name = "hIbcrIBGdDq";
            this.colOperateTime.ReadOnly = true;
            this.colOperateTime.Visible = false;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.BackColor = System.Drawing.Color.White;
            this.btnExportExcel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnExportExcel.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnExportExcel.ButtonImage = null;
            this.btnExportExcel.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnExportExcel.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnExportExcel.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnExportExcel.IsAllBtnEnabled = true;
            this.btnExportExcel.IsRightAngle = false;
            this.btnExportExcel.LeftOrRight = false;
            this.btnExportExcel.Location = new System.Drawing.Point(475, 389);
            this.btnExportExcel.Name = "AfpduiUvkl";
            this.btnExportExcel.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnExportExcel.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnExportExcel.SelectFontColor = System.Drawing.Color.Empty;
            this.btnExportExcel.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnExportExcel.Size = new System.Drawing.Size(55, 17);
            this.btnExportExcel.TabIndex = 191;
            this.btnExportExcel.Text = "导出EXCEL";
            this.btnExportExcel.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnExportExcel.UseVisualStyleBackColor = false;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // flpOutboundStats
            // 
            this.flpOutboundStats.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpOutboundStats.BackColor = System.Drawing.Color.White;
            this.flpOutboundStats.Controls.Add(this.lblSelectedCaption);
            this.flpOutboundStats.Controls.Add(this.lblSelectedCount);
            this.flpOutboundStats.Controls.Add(this.lblMedicineCaption);
            this.flpOutboundStats.Controls.Add(this.lblMedicineCount);
            this.flpOutboundStats.Controls.Add(this.lblFiberCaption);
            this.flpOutboundStats.Controls.Add(this.lblFiberCount);
            this.flpOutboundStats.Controls.Add(this.lblFoilCaption);
            this.flpOutboundStats.Controls.Add(this.lblFoilCount);
            this.flpOutboundStats.Controls.Add(this.lblCoalPowerCaption);
            this.flpOutboundStats.Controls.Add(this.lblOtherCaption);
            this.flpOutboundStats.Controls.Add(this.lblOtherCount);
            this.flpOutboundStats.Controls.Add(this.lblSteelCaption);
            this.flpOutboundStats.Location = new System.Drawing.Point(0, 387);
            this.flpOutboundStats.Name = "eoZdSus3lm";
            this.flpOutboundStats.Size = new System.Drawing.Size(540, 22);
            this.flpOutboundStats.TabIndex = 193;
            // 
            // lblSelectedCaption
            // 
            this.lblSelectedCaption.AutoSize = true;
            this.lblSelectedCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedCaption.Location = new System.Drawing.Point(1, 0);
            this.lblSelectedCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblSelectedCaption.Name = "tcPdMFcSQQ";
            this.lblSelectedCaption.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblSelectedCaption.Size = new System.Drawing.Size(44, 22);
            this.lblSelectedCaption.TabIndex = 3;
            this.lblSelectedCaption.Text = "选中数:";
            // 
            // lblSelectedCount
            // 
            this.lblSelectedCount.AutoSize = true;
            this.lblSelectedCount.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedCount.Location = new System.Drawing.Point(47, 0);
            this.lblSelectedCount.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblSelectedCount.Name = "VDFdtXUStz";
            this.lblSelectedCount.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblSelectedCount.Size = new System.Drawing.Size(17, 22);
            this.lblSelectedCount.TabIndex = 4;
            this.lblSelectedCount.Text = " 0 ";
            // 
            // lblMedicineCaption
            // 
            this.lblMedicineCaption.AutoSize = true;
            this.lblMedicineCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblMedicineCaption.Location = new System.Drawing.Point(66, 0);
            this.lblMedicineCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblMedicineCaption.Name = "RjedDWtRWA";
            this.lblMedicineCaption.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblMedicineCaption.Size = new System.Drawing.Size(22, 22);
            this.lblMedicineCaption.TabIndex = 1;
            this.lblMedicineCaption.Text = "医药";
            // 
            // lblMedicineCount
            // 
            this.lblMedicineCount.AutoSize = true;
            this.lblMedicineCount.BackColor = System.Drawing.Color.Transparent;
            this.lblMedicineCount.Location = new System.Drawing.Point(90, 0);
            this.lblMedicineCount.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblMedicineCount.Name = "z3ndOO5XvF";
            this.lblMedicineCount.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblMedicineCount.Size = new System.Drawing.Size(17, 22);
            this.lblMedicineCount.TabIndex = 2;
            this.lblMedicineCount.Text = " 0 ";
            // 
            // lblFiberCaption
            // 
            this.lblFiberCaption.AutoSize = true;
            this.lblFiberCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblFiberCaption.Location = new System.Drawing.Point(109, 0);
            this.lblFiberCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblFiberCaption.Name = "cs0dJNVbsA";
            this.lblFiberCaption.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblFiberCaption.Size = new System.Drawing.Size(22, 22);
            this.lblFiberCaption.TabIndex = 5;
            this.lblFiberCaption.Text = "化纤";
            // 
            // lblFiberCount
            // 
            this.lblFiberCount.AutoSize = true;
            this.lblFiberCount.BackColor = System.Drawing.Color.Transparent;
            this.lblFiberCount.Location = new System.Drawing.Point(133, 0);
            this.lblFiberCount.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblFiberCount.Name = "oXSdNwD721";
            this.lblFiberCount.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblFiberCount.Size = new System.Drawing.Size(17, 22);
            this.lblFiberCount.TabIndex = 8;
            this.lblFiberCount.Text = " 0 ";
            // 
            // lblFoilCaption
            // 
            this.lblFoilCaption.AutoSize = true;
            this.lblFoilCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblFoilCaption.Location = new System.Drawing.Point(152, 0);
            this.lblFoilCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblFoilCaption.Name = "joYdG1YdEL";
            this.lblFoilCaption.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblFoilCaption.Size = new System.Drawing.Size(15, 22);
            this.lblFoilCaption.TabIndex = 9;
            this.lblFoilCaption.Text = "箔";
            // 
            // lblFoilCount
            // 
            this.lblFoilCount.AutoSize = true;
            this.lblFoilCount.BackColor = System.Drawing.Color.Transparent;
            this.lblFoilCount.Location = new System.Drawing.Point(169, 0);
            this.lblFoilCount.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblFoilCount.Name = "atJdrsRxGq";
            this.lblFoilCount.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblFoilCount.Size = new System.Drawing.Size(17, 22);
            this.lblFoilCount.TabIndex = 6;
            this.lblFoilCount.Text = " 0 ";
            // 
            // lblCoalPowerCaption
            // 
            this.lblCoalPowerCaption.AutoSize = true;
            this.lblCoalPowerCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCoalPowerCaption.Location = new System.Drawing.Point(188, 0);
            this.lblCoalPowerCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblCoalPowerCaption.Name = "t5jdPdceh4";
            this.lblCoalPowerCaption.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblCoalPowerCaption.Size = new System.Drawing.Size(25, 22);
            this.lblCoalPowerCaption.TabIndex = 7;
            this.lblCoalPowerCaption.Text = "煤电";
            // 
            // lblOtherCaption
            // 
            this.lblOtherCaption.AutoSize = true;
            this.lblOtherCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblOtherCaption.Location = new System.Drawing.Point(215, 0);
            this.lblOtherCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblOtherCaption.Name = "cEAdc0QWCk";
            this.lblOtherCaption.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblOtherCaption.Size = new System.Drawing.Size(55, 22);
            this.lblOtherCaption.TabIndex = 3;
            this.lblOtherCaption.Text = "有色/其它";
            // 
            // lblOtherCount
            // 
            this.lblOtherCount.AutoSize = true;
            this.lblOtherCount.BackColor = System.Drawing.Color.Transparent;
            this.lblOtherCount.Location = new System.Drawing.Point(272, 0);
            this.lblOtherCount.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblOtherCount.Name = "FHOdLlSpPA";
            this.lblOtherCount.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblOtherCount.Size = new System.Drawing.Size(14, 22);
            this.lblOtherCount.TabIndex = 8;
            this.lblOtherCount.Text = " 0";
            // 
            // lblSteelCaption
            // 
            this.lblSteelCaption.AutoSize = true;
            this.lblSteelCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblSteelCaption.Location = new System.Drawing.Point(288, 0);
            this.lblSteelCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblSteelCaption.Name = "VnUdBsUPs0";
            this.lblSteelCaption.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblSteelCaption.Size = new System.Drawing.Size(22, 22);
            this.lblSteelCaption.TabIndex = 9;
            this.lblSteelCaption.Text = "钢铁";
            // 
            // pnlOutboundSearch
            // 
            this.pnlOutboundSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOutboundSearch.Angle = 90;
            this.pnlOutboundSearch.BackColor = System.Drawing.Color.White;
            this.pnlOutboundSearch.BelowColor = System.Drawing.Color.Empty;
            this.pnlOutboundSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.pnlOutboundSearch.Controls.Add(this.picOutboundSearch);
            this.pnlOutboundSearch.Controls.Add(this.lblLoaderSearch);
            this.pnlOutboundSearch.Controls.Add(this.txtOutboundLoader);
            this.pnlOutboundSearch.isMouseWheelEnabled = true;
            this.pnlOutboundSearch.IsTopBorderDraw = true;
            this.pnlOutboundSearch.Location = new System.Drawing.Point(0, 408);
            this.pnlOutboundSearch.Name = "QnudiOmKZd";
            this.pnlOutboundSearch.Radius = 0;
            this.pnlOutboundSearch.Size = new System.Drawing.Size(540, 33);
            this.pnlOutboundSearch.TabIndex = 192;
            this.pnlOutboundSearch.Tag = "";
            this.pnlOutboundSearch.TopColor = System.Drawing.Color.Empty;
            // 
            // picOutboundSearch
            // 
            this.picOutboundSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picOutboundSearch.Image = ((System.Drawing.Image)(resources.GetObject("eX0cAuGwJkF.Image")));
            this.picOutboundSearch.Location = new System.Drawing.Point(506, 10);
            this.picOutboundSearch.Name = "b9idI7xr8I";
            this.picOutboundSearch.Size = new System.Drawing.Size(21, 12);
            this.picOutboundSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picOutboundSearch.TabIndex = 138;
            this.picOutboundSearch.TabStop = false;
            this.picOutboundSearch.Click += new System.EventHandler(this.picOutboundSearch_Click);
            // 
            // lblLoaderSearch
            // 
            this.lblLoaderSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoaderSearch.AutoSize = true;
            this.lblLoaderSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(127)))));
            this.lblLoaderSearch.Location = new System.Drawing.Point(325, 8);
            this.lblLoaderSearch.Name = "jajdA7uZQF";
            this.lblLoaderSearch.Size = new System.Drawing.Size(52, 16);
            this.lblLoaderSearch.TabIndex = 137;
            this.lblLoaderSearch.Text = "装货司机";
            // 
            // txtOutboundLoader
            // 
            this.txtOutboundLoader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutboundLoader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(127)))));
            this.txtOutboundLoader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOutboundLoader.EnableReadOnlyStyle = true;
            this.txtOutboundLoader.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.txtOutboundLoader.IsAutoShowErrorTip = true;
            this.txtOutboundLoader.IsTextForeColor = System.Drawing.Color.Black;
            this.txtOutboundLoader.IsUcBilling = false;
            this.txtOutboundLoader.Location = new System.Drawing.Point(383, 7);
            this.txtOutboundLoader.MaximumSize = new System.Drawing.Size(500, 19);
            this.txtOutboundLoader.Name = "yX2dXDT3B9";
            this.txtOutboundLoader.Size = new System.Drawing.Size(116, 19);
            this.txtOutboundLoader.TabIndex = 1;
            this.txtOutboundLoader.TextTips = "输入装货司机姓名查询";
            this.txtOutboundLoader.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            // 
            // pnlStaffCard
            // 
            this.pnlStaffCard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStaffCard.Angle = 90;
            this.pnlStaffCard.BackColor = System.Drawing.Color.White;
            this.pnlStaffCard.BelowColor = System.Drawing.Color.Empty;
            this.pnlStaffCard.BorderColor = System.Drawing.Color.DarkGray;
            this.pnlStaffCard.Controls.Add(this.picStaffCardPrinter);
            this.pnlStaffCard.Controls.Add(this.ddlStaffCardPrinter);
            this.pnlStaffCard.Controls.Add(this.lblStaffCardHint2);
            this.pnlStaffCard.Controls.Add(this.lblStaffCardPrinter);
            this.pnlStaffCard.Controls.Add(this.lblStaffCardHint1);
            this.pnlStaffCard.isMouseWheelEnabled = false;
            this.pnlStaffCard.IsTopBorderDraw = true;
            this.pnlStaffCard.Location = new System.Drawing.Point(0, 24);
            this.pnlStaffCard.Name = "lumdqP8Axf";
            this.pnlStaffCard.Radius = 0;
            this.pnlStaffCard.Size = new System.Drawing.Size(470, 55);
            this.pnlStaffCard.TabIndex = 192;
            this.pnlStaffCard.Tag = "";
            this.pnlStaffCard.TopColor = System.Drawing.Color.Empty;
            this.pnlStaffCard.Visible = false;
            // 
            // picStaffCardPrinter
            // 
            this.picStaffCardPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picStaffCardPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStaffCardPrinter.Location = new System.Drawing.Point(401, 12);
            this.picStaffCardPrinter.Name = "UXodVIrTFm";
            this.picStaffCardPrinter.Size = new System.Drawing.Size(14, 14);
            this.picStaffCardPrinter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStaffCardPrinter.TabIndex = 193;
            this.picStaffCardPrinter.TabStop = false;
            this.picStaffCardPrinter.Click += new System.EventHandler(this.picStaffCardPrinter_Click);
            // 
            // ddlStaffCardPrinter
            // 
            this.ddlStaffCardPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlStaffCardPrinter.BackColor = System.Drawing.Color.Transparent;
            this.ddlStaffCardPrinter.BorderColor = System.Drawing.Color.DarkGray;
            this.ddlStaffCardPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddlStaffCardPrinter.dropDownAutoClose = true;
            this.ddlStaffCardPrinter.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("CgIcrPNvKrp.DropDownButtonImage")));
            this.ddlStaffCardPrinter.DropDownSize = new System.Drawing.Size(0, 0);
            this.ddlStaffCardPrinter.EnableReadOnlyStyle = false;
            this.ddlStaffCardPrinter.IsAllowDropDown = true;
            this.ddlStaffCardPrinter.IsAlphaUcBilling = false;
            this.ddlStaffCardPrinter.IsAlphForeColor = System.Drawing.Color.Black;
            this.ddlStaffCardPrinter.IsAutoShowErrorTip = true;
            this.ddlStaffCardPrinter.IsDefaultTextForSetItems = true;
            this.ddlStaffCardPrinter.IsEnabled = true;
            this.ddlStaffCardPrinter.IsMiddleVerticalAlign = true;
            this.ddlStaffCardPrinter.IsShowDown = true;
            this.ddlStaffCardPrinter.Location = new System.Drawing.Point(279, 6);
            this.ddlStaffCardPrinter.MaxLength = 32767;
            this.ddlStaffCardPrinter.Multiline = false;
            this.ddlStaffCardPrinter.Name = "JWidMq9Bkm";
            this.ddlStaffCardPrinter.ReadOnly = true;
            this.ddlStaffCardPrinter.SelectionStart = 0;
            this.ddlStaffCardPrinter.SelectItemBackColor = System.Drawing.Color.SkyBlue;
            this.ddlStaffCardPrinter.Size = new System.Drawing.Size(152, 21);
            this.ddlStaffCardPrinter.TabIndex = 6;
            this.ddlStaffCardPrinter.TextBorderColor = System.Drawing.Color.Empty;
            this.ddlStaffCardPrinter.TextTips = "";
            this.ddlStaffCardPrinter.UsePasswordChar = false;
            this.ddlStaffCardPrinter.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // lblStaffCardHint2
            // 
            this.lblStaffCardHint2.AutoSize = true;
            this.lblStaffCardHint2.Location = new System.Drawing.Point(4, 33);
            this.lblStaffCardHint2.Name = "HlvdTyQvm3";
            this.lblStaffCardHint2.Size = new System.Drawing.Size(23, 16);
            this.lblStaffCardHint2.TabIndex = 5;
            this.lblStaffCardHint2.Tag = "";
            this.lblStaffCardHint2.Text = "认准";
            // 
            // lblStaffCardPrinter
            // 
            this.lblStaffCardPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStaffCardPrinter.AutoSize = true;
            this.lblStaffCardPrinter.Location = new System.Drawing.Point(214, 8);
            this.lblStaffCardPrinter.Name = "RyVdyDHdn5";
            this.lblStaffCardPrinter.Size = new System.Drawing.Size(63, 16);
            this.lblStaffCardPrinter.TabIndex = 4;
            this.lblStaffCardPrinter.Tag = "";
            this.lblStaffCardPrinter.Text = "打印员证:";
            // 
            // lblStaffCardHint1
            // 
            this.lblStaffCardHint1.AutoSize = true;
            this.lblStaffCardHint1.Location = new System.Drawing.Point(5, 8);
            this.lblStaffCardHint1.Name = "zEadmfzFRx";
            this.lblStaffCardHint1.Size = new System.Drawing.Size(23, 16);
            this.lblStaffCardHint1.TabIndex = 3;
            this.lblStaffCardHint1.Tag = "";
            this.lblStaffCardHint1.Text = "认准";
            // 
            // lblIsolationTip
            // 
            this.lblIsolationTip.AutoSize = true;
            this.lblIsolationTip.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblIsolationTip.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblIsolationTip.Location = new System.Drawing.Point(9, 124);
            this.lblIsolationTip.Name = "xduduWfvGh";
            this.lblIsolationTip.Size = new System.Drawing.Size(177, 20);
            this.lblIsolationTip.TabIndex = 193;
            this.lblIsolationTip.Text = "医药,化纤没有隔离要求";
            this.lblIsolationTip.Visible = false;
            // 
            // flpLoaderStats
            // 
            this.flpLoaderStats.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpLoaderStats.BackColor = System.Drawing.Color.White;
            this.flpLoaderStats.Controls.Add(this.lblLoaderSelectedCaption);
            this.flpLoaderStats.Controls.Add(this.lblLoaderSelectedCount);
            this.flpLoaderStats.Controls.Add(this.lblLoaderMedicineCaption);
            this.flpLoaderStats.Controls.Add(this.lblLoaderMedicineCount);
            this.flpLoaderStats.Controls.Add(this.lblLoaderFiberCaption);
            this.flpLoaderStats.Controls.Add(this.lblLoaderFiberCount);
            this.flpLoaderStats.Controls.Add(this.lblLoaderFoilCaption);
            this.flpLoaderStats.Controls.Add(this.lblLoaderFoilCount);
            this.flpLoaderStats.Controls.Add(this.lblLoaderCoalPowerCaption);
            this.flpLoaderStats.Controls.Add(this.lblLoaderOtherCaption);
            this.flpLoaderStats.Controls.Add(this.lblLoaderOtherCount);
            this.flpLoaderStats.Controls.Add(this.lblLoaderSteelCaption);
            this.flpLoaderStats.Location = new System.Drawing.Point(0, 387);
            this.flpLoaderStats.Name = "RSvdhH1DkF";
            this.flpLoaderStats.Size = new System.Drawing.Size(470, 22);
            this.flpLoaderStats.TabIndex = 191;
            // 
            // lblLoaderSelectedCaption
            // 
            this.lblLoaderSelectedCaption.AutoSize = true;
            this.lblLoaderSelectedCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaderSelectedCaption.Location = new System.Drawing.Point(1, 0);
            this.lblLoaderSelectedCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblLoaderSelectedCaption.Name = "H7Ydt2FKBq";
            this.lblLoaderSelectedCaption.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblLoaderSelectedCaption.Size = new System.Drawing.Size(44, 22);
            this.lblLoaderSelectedCaption.TabIndex = 6;
            this.lblLoaderSelectedCaption.Text = "选中数:";
            // 
            // lblLoaderSelectedCount
            // 
            this.lblLoaderSelectedCount.AutoSize = true;
            this.lblLoaderSelectedCount.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaderSelectedCount.Location = new System.Drawing.Point(47, 0);
            this.lblLoaderSelectedCount.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblLoaderSelectedCount.Name = "BlldgOBWey";
            this.lblLoaderSelectedCount.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblLoaderSelectedCount.Size = new System.Drawing.Size(17, 22);
            this.lblLoaderSelectedCount.TabIndex = 8;
            this.lblLoaderSelectedCount.Text = " 0 ";
            // 
            // lblLoaderMedicineCaption
            // 
            this.lblLoaderMedicineCaption.AutoSize = true;
            this.lblLoaderMedicineCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaderMedicineCaption.Location = new System.Drawing.Point(66, 0);
            this.lblLoaderMedicineCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblLoaderMedicineCaption.Name = "sGxdlF3t1i";
            this.lblLoaderMedicineCaption.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblLoaderMedicineCaption.Size = new System.Drawing.Size(22, 22);
            this.lblLoaderMedicineCaption.TabIndex = 2;
            this.lblLoaderMedicineCaption.Text = "医药";
            // 
            // lblLoaderMedicineCount
            // 
            this.lblLoaderMedicineCount.AutoSize = true;
            this.lblLoaderMedicineCount.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaderMedicineCount.Location = new System.Drawing.Point(90, 0);
            this.lblLoaderMedicineCount.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblLoaderMedicineCount.Name = "ky3dkRfYEI";
            this.lblLoaderMedicineCount.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblLoaderMedicineCount.Size = new System.Drawing.Size(17, 22);
            this.lblLoaderMedicineCount.TabIndex = 4;
            this.lblLoaderMedicineCount.Text = " 0 ";
            // 
            // lblLoaderFiberCaption
            // 
            this.lblLoaderFiberCaption.AutoSize = true;
            this.lblLoaderFiberCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaderFiberCaption.Location = new System.Drawing.Point(109, 0);
            this.lblLoaderFiberCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblLoaderFiberCaption.Name = "ngQdZiLKPB";
            this.lblLoaderFiberCaption.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblLoaderFiberCaption.Size = new System.Drawing.Size(22, 22);
            this.lblLoaderFiberCaption.TabIndex = 3;
            this.lblLoaderFiberCaption.Text = "化纤";
            // 
            // lblLoaderFiberCount
            // 
            this.lblLoaderFiberCount.AutoSize = true;
            this.lblLoaderFiberCount.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaderFiberCount.Location = new System.Drawing.Point(133, 0);
            this.lblLoaderFiberCount.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblLoaderFiberCount.Name = "tkhdzHS85y";
            this.lblLoaderFiberCount.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblLoaderFiberCount.Size = new System.Drawing.Size(17, 22);
            this.lblLoaderFiberCount.TabIndex = 1;
            this.lblLoaderFiberCount.Text = " 0 ";
            // 
            // lblLoaderFoilCaption
            // 
            this.lblLoaderFoilCaption.AutoSize = true;
            this.lblLoaderFoilCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaderFoilCaption.Location = new System.Drawing.Point(152, 0);
            this.lblLoaderFoilCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblLoaderFoilCaption.Name = "PH7dcrU3Ex";
            this.lblLoaderFoilCaption.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblLoaderFoilCaption.Size = new System.Drawing.Size(15, 22);
            this.lblLoaderFoilCaption.TabIndex = 5;
            this.lblLoaderFoilCaption.Text = "箔";
            // 
            // lblLoaderFoilCount
            // 
            this.lblLoaderFoilCount.AutoSize = true;
            this.lblLoaderFoilCount.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaderFoilCount.Location = new System.Drawing.Point(169, 0);
            this.lblLoaderFoilCount.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblLoaderFoilCount.Name = "YL7dTFUTDi";
            this.lblLoaderFoilCount.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblLoaderFoilCount.Size = new System.Drawing.Size(17, 22);
            this.lblLoaderFoilCount.TabIndex = 9;
            this.lblLoaderFoilCount.Text = " 0 ";
            // 
            // lblLoaderCoalPowerCaption
            // 
            this.lblLoaderCoalPowerCaption.AutoSize = true;
            this.lblLoaderCoalPowerCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaderCoalPowerCaption.Location = new System.Drawing.Point(188, 0);
            this.lblLoaderCoalPowerCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblLoaderCoalPowerCaption.Name = "PoKd5lT6qw";
            this.lblLoaderCoalPowerCaption.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblLoaderCoalPowerCaption.Size = new System.Drawing.Size(25, 22);
            this.lblLoaderCoalPowerCaption.TabIndex = 7;
            this.lblLoaderCoalPowerCaption.Text = "煤电";
            // 
            // lblLoaderOtherCaption
            // 
            this.lblLoaderOtherCaption.AutoSize = true;
            this.lblLoaderOtherCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaderOtherCaption.Location = new System.Drawing.Point(215, 0);
            this.lblLoaderOtherCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblLoaderOtherCaption.Name = "CW8dziuG0f";
            this.lblLoaderOtherCaption.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblLoaderOtherCaption.Size = new System.Drawing.Size(55, 22);
            this.lblLoaderOtherCaption.TabIndex = 3;
            this.lblLoaderOtherCaption.Text = "有色/其它";
            this.lblLoaderOtherCaption.MouseEnter += new System.EventHandler(this.lblLoaderOtherCaption_MouseEnter);
            this.lblLoaderOtherCaption.MouseLeave += new System.EventHandler(this.lblLoaderOtherCaption_MouseLeave);
            // 
            // lblLoaderOtherCount
            // 
            this.lblLoaderOtherCount.AutoSize = true;
            this.lblLoaderOtherCount.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaderOtherCount.Location = new System.Drawing.Point(272, 0);
            this.lblLoaderOtherCount.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblLoaderOtherCount.Name = "VSXdmhUyyQ";
            this.lblLoaderOtherCount.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblLoaderOtherCount.Size = new System.Drawing.Size(14, 22);
            this.lblLoaderOtherCount.TabIndex = 8;
            this.lblLoaderOtherCount.Text = " 0";
            // 
            // lblLoaderSteelCaption
            // 
            this.lblLoaderSteelCaption.AutoSize = true;
            this.lblLoaderSteelCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaderSteelCaption.Location = new System.Drawing.Point(288, 0);
            this.lblLoaderSteelCaption.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblLoaderSteelCaption.Name = "q90dKwwhNd";
            this.lblLoaderSteelCaption.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblLoaderSteelCaption.Size = new System.Drawing.Size(22, 22);
            this.lblLoaderSteelCaption.TabIndex = 9;
            this.lblLoaderSteelCaption.Text = "钢铁";
            // 
            // pnlLoaderSearch
            // 
            this.pnlLoaderSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLoaderSearch.Angle = 90;
            this.pnlLoaderSearch.BackColor = System.Drawing.Color.White;
            this.pnlLoaderSearch.BelowColor = System.Drawing.Color.Empty;
            this.pnlLoaderSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(215)))), ((int)(((byte)(159)))));
            this.pnlLoaderSearch.Controls.Add(this.picLoaderSearch);
            this.pnlLoaderSearch.Controls.Add(this.txtLoaderName);
            this.pnlLoaderSearch.Controls.Add(this.btnRestoreIsolation);
            this.pnlLoaderSearch.Controls.Add(this.btnQuery);
            this.pnlLoaderSearch.isMouseWheelEnabled = true;
            this.pnlLoaderSearch.IsTopBorderDraw = true;
            this.pnlLoaderSearch.Location = new System.Drawing.Point(0, 408);
            this.pnlLoaderSearch.Name = "dYVdoSi4me";
            this.pnlLoaderSearch.Radius = 0;
            this.pnlLoaderSearch.Size = new System.Drawing.Size(472, 33);
            this.pnlLoaderSearch.TabIndex = 188;
            this.pnlLoaderSearch.Tag = "装货司机";
            this.pnlLoaderSearch.TopColor = System.Drawing.Color.Empty;
            // 
            // picLoaderSearch
            // 
            this.picLoaderSearch.Image = ((System.Drawing.Image)(resources.GetObject("LIkcAPxyNLJ.Image")));
            this.picLoaderSearch.Location = new System.Drawing.Point(14, 10);
            this.picLoaderSearch.Name = "eBidS4OFAf";
            this.picLoaderSearch.Size = new System.Drawing.Size(21, 12);
            this.picLoaderSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoaderSearch.TabIndex = 139;
            this.picLoaderSearch.TabStop = false;
            this.picLoaderSearch.Click += new System.EventHandler(this.picLoaderSearch_Click);
            // 
            // txtLoaderName
            // 
            this.txtLoaderName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(127)))));
            this.txtLoaderName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLoaderName.EnableReadOnlyStyle = true;
            this.txtLoaderName.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.txtLoaderName.IsAutoShowErrorTip = true;
            this.txtLoaderName.IsTextForeColor = System.Drawing.Color.Black;
            this.txtLoaderName.IsUcBilling = false;
            this.txtLoaderName.Location = new System.Drawing.Point(52, 7);
            this.txtLoaderName.MaximumSize = new System.Drawing.Size(500, 19);
            this.txtLoaderName.Name = "E4aNxmdXF3";
            this.txtLoaderName.Size = new System.Drawing.Size(116, 19);
            this.txtLoaderName.TabIndex = 6;
            this.txtLoaderName.TextTips = "输入装货司机姓名查询";
            this.txtLoaderName.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            // 
            // btnRestoreIsolation
            // 
            this.btnRestoreIsolation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestoreIsolation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnRestoreIsolation.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnRestoreIsolation.ButtonImage = null;
            this.btnRestoreIsolation.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnRestoreIsolation.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnRestoreIsolation.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnRestoreIsolation.IsAllBtnEnabled = true;
            this.btnRestoreIsolation.IsRightAngle = true;
            this.btnRestoreIsolation.LeftOrRight = false;
            this.btnRestoreIsolation.Location = new System.Drawing.Point(298, 6);
            this.btnRestoreIsolation.Name = "khHdtE9kEN";
            this.btnRestoreIsolation.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnRestoreIsolation.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnRestoreIsolation.SelectFontColor = System.Drawing.Color.Empty;
            this.btnRestoreIsolation.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnRestoreIsolation.Size = new System.Drawing.Size(75, 21);
            this.btnRestoreIsolation.TabIndex = 3;
            this.btnRestoreIsolation.Text = "恢复隔离";
            this.btnRestoreIsolation.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnRestoreIsolation.UseVisualStyleBackColor = true;
            this.btnRestoreIsolation.Click += new System.EventHandler(this.btnRestoreIsolation_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnQuery.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnQuery.ButtonImage = null;
            this.btnQuery.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnQuery.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnQuery.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnQuery.IsAllBtnEnabled = true;
            this.btnQuery.IsRightAngle = true;
            this.btnQuery.LeftOrRight = false;
            this.btnQuery.Location = new System.Drawing.Point(383, 6);
            this.btnQuery.Name = "nubdRP7Xps";
            this.btnQuery.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnQuery.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnQuery.SelectFontColor = System.Drawing.Color.Empty;
            this.btnQuery.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnQuery.Size = new System.Drawing.Size(75, 21);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "查询";
            this.btnQuery.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // pnlLoaderTabs
            // 
            this.pnlLoaderTabs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLoaderTabs.Angle = 90;
            this.pnlLoaderTabs.BackColor = System.Drawing.Color.Transparent;
            this.pnlLoaderTabs.BelowColor = System.Drawing.Color.Empty;
            this.pnlLoaderTabs.BorderColor = System.Drawing.Color.Transparent;
            this.pnlLoaderTabs.Controls.Add(this.picTabsLeft);
            this.pnlLoaderTabs.Controls.Add(this.picTabsRight);
            this.pnlLoaderTabs.Controls.Add(this.pnlTabsScroll);
            this.pnlLoaderTabs.isMouseWheelEnabled = true;
            this.pnlLoaderTabs.IsTopBorderDraw = true;
            this.pnlLoaderTabs.Location = new System.Drawing.Point(0, 0);
            this.pnlLoaderTabs.Name = "BY2drqGMDE";
            this.pnlLoaderTabs.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnlLoaderTabs.Radius = 0;
            this.pnlLoaderTabs.Size = new System.Drawing.Size(470, 29);
            this.pnlLoaderTabs.TabIndex = 190;
            this.pnlLoaderTabs.TopColor = System.Drawing.Color.Empty;
            // 
            // picTabsLeft
            // 
            this.picTabsLeft.Image = ((System.Drawing.Image)(resources.GetObject("BfPcAnTWgWu.Image")));
            this.picTabsLeft.Location = new System.Drawing.Point(0, 3);
            this.picTabsLeft.Name = "zgndv16aPx";
            this.picTabsLeft.Size = new System.Drawing.Size(12, 22);
            this.picTabsLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTabsLeft.TabIndex = 8;
            this.picTabsLeft.TabStop = false;
            this.picTabsLeft.Click += new System.EventHandler(this.picTabsLeft_Click);
            // 
            // picTabsRight
            // 
            this.picTabsRight.Image = ((System.Drawing.Image)(resources.GetObject("MqvcA1i7U88.Image")));
            this.picTabsRight.Location = new System.Drawing.Point(449, 3);
            this.picTabsRight.Name = "cnldStkkyC";
            this.picTabsRight.Size = new System.Drawing.Size(12, 22);
            this.picTabsRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTabsRight.TabIndex = 8;
            this.picTabsRight.TabStop = false;
            this.picTabsRight.Click += new System.EventHandler(this.picTabsRight_Click);
            // 
            // pnlTabsScroll
            // 
            this.pnlTabsScroll.Angle = 90;
            this.pnlTabsScroll.AutoScroll = true;
            this.pnlTabsScroll.BackColor = System.Drawing.Color.Transparent;
            this.pnlTabsScroll.BelowColor = System.Drawing.Color.Empty;
            this.pnlTabsScroll.BorderColor = System.Drawing.Color.Transparent;
            this.pnlTabsScroll.Controls.Add(this.flpTabs);
            this.pnlTabsScroll.isMouseWheelEnabled = true;
            this.pnlTabsScroll.IsTopBorderDraw = true;
            this.pnlTabsScroll.Location = new System.Drawing.Point(13, 0);
            this.pnlTabsScroll.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTabsScroll.Name = "SMld8GcEeT";
            this.pnlTabsScroll.Radius = 0;
            this.pnlTabsScroll.Size = new System.Drawing.Size(430, 49);
            this.pnlTabsScroll.TabIndex = 4;
            this.pnlTabsScroll.TopColor = System.Drawing.Color.Empty;
            // 
            // flpTabs
            // 
            this.flpTabs.AutoSize = true;
            this.flpTabs.BackColor = System.Drawing.Color.Transparent;
            this.flpTabs.Location = new System.Drawing.Point(1, 1);
            this.flpTabs.Name = "ZEr3TbCONj";
            this.flpTabs.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.flpTabs.Size = new System.Drawing.Size(429, 25);
            this.flpTabs.TabIndex = 3;
            this.flpTabs.WrapContents = false;
            this.flpTabs.Enter += new System.EventHandler(this.flpTabs_Enter);
            // 
            // dgvLoaders
            // 
            this.dgvLoaders.AllowUserToAddRows = false;
            this.dgvLoaders.AllowUserToDeleteRows = false;
            this.dgvLoaders.AllowUserToResizeColumns = false;
            this.dgvLoaders.AllowUserToResizeRows = false;
            this.dgvLoaders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLoaders.BackgroundColor = System.Drawing.Color.White;
            this.dgvLoaders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLoaders.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.dgvLoaders.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvLoaders.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvLoaders.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.dgvLoaders.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgvLoaders.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLoaders.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLoaders.ColumnHeadersHeight = 30;
            this.dgvLoaders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLoaders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRefreshCard,
            this.colLoaderStatus,
            this.colLoader,
            this.colLoaderIcon,
            this.colLoaderOutbound,
            this.colLoaderRequisition,
            this.colDeliveryNote,
            this.colIsolation,
            this.colLoaderManufacturer,
            this.colDriver,
            this.colSpacer,
            this.colLoaderCertificate,
            this.colCertificateDispatch,
            this.colLoaderCreateTime,
            this.colLoaderPickupPlace,
            this.colLoaderPlateNo,
            this.colLoaderDriverName,
            this.colLoaderCompany,
            this.colLoaderState,
            this.colLoaderStaffCard,
            this.colLoaderStaffCardDispatch,
            this.colLoaderApplyNo});
            this.dgvLoaders.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLoaders.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLoaders.EnableHeadersVisualStyles = false;
            this.dgvLoaders.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.dgvLoaders.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvLoaders.IsDescendingSorted = false;
            this.dgvLoaders.IsDisplayBackgroundImage = false;
            this.dgvLoaders.IsRowSeparate = false;
            this.dgvLoaders.IsSelectFullRow = false;
            this.dgvLoaders.IsShowAsSimpleStyle = false;
            this.dgvLoaders.IsShowEmptyTip = false;
            this.dgvLoaders.IsShowLoading = false;
            this.dgvLoaders.IsSplitColumnContent = false;
            this.dgvLoaders.ListGroupRow = null;
            this.dgvLoaders.Location = new System.Drawing.Point(0, 52);
            this.dgvLoaders.Name = "K1udrKGBrT";
            this.dgvLoaders.ReadOnly = true;
            this.dgvLoaders.RowHeadersVisible = false;
            this.dgvLoaders.RowTemplate.Height = 23;
            this.dgvLoaders.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLoaders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLoaders.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.dgvLoaders.Size = new System.Drawing.Size(470, 336);
            this.dgvLoaders.SortedColumnIndex = -1;
            this.dgvLoaders.TabIndex = 187;
            this.dgvLoaders.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLoaders_CellContentClick);
            this.dgvLoaders.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLoaders_CellDoubleClick);
            this.dgvLoaders.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLoaders_CellMouseEnter);
            this.dgvLoaders.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLoaders_CellMouseLeave);
            // 
            // colRefreshCard
            // 
            this.colRefreshCard.FillWeight = 95.55632F;
            this.colRefreshCard.HeaderText = "刷新卡";
            this.colRefreshCard.Name = "Gm1cr8CUAZH";
            this.colRefreshCard.ReadOnly = true;
            this.colRefreshCard.Width = 45;
            // 
            // colLoaderStatus
            // 
            this.colLoaderStatus.FillWeight = 91.87251F;
            this.colLoaderStatus.HeaderText = "状态";
            this.colLoaderStatus.Name = "u4hcryd8aal";
            this.colLoaderStatus.ReadOnly = true;
            this.colLoaderStatus.Width = 35;
            // 
            // colLoader
            // 
            this.colLoader.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colLoader.FillWeight = 157.1774F;
            this.colLoader.HeaderText = "装货司机";
            this.colLoader.MinimumWidth = 83;
            this.colLoader.Name = "M91crXrCP10";
            this.colLoader.ReadOnly = true;
            // 
            // colLoaderIcon
            // 
            this.colLoaderIcon.HeaderText = "";
            this.colLoaderIcon.Name = "jnycrb06GPo";
            this.colLoaderIcon.ReadOnly = true;
            this.colLoaderIcon.Width = 16;
            // 
            // colLoaderOutbound
            // 
            this.colLoaderOutbound.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colLoaderOutbound.FillWeight = 107.4052F;
            this.colLoaderOutbound.HeaderText = "出库单";
            this.colLoaderOutbound.MinimumWidth = 57;
            this.colLoaderOutbound.Name = "DUNcreOTRqE";
            this.colLoaderOutbound.ReadOnly = true;
            // 
            // colLoaderRequisition
            // 
            this.colLoaderRequisition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colLoaderRequisition.FillWeight = 100.046F;
            this.colLoaderRequisition.HeaderText = "领料单";
            this.colLoaderRequisition.MinimumWidth = 53;
            this.colLoaderRequisition.Name = "rytcrqr43p2";
            this.colLoaderRequisition.ReadOnly = true;
            this.colLoaderRequisition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLoaderRequisition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeliveryNote
            // 
            this.colDeliveryNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDeliveryNote.FillWeight = 70.05801F;
            this.colDeliveryNote.HeaderText = "提货单";
            this.colDeliveryNote.MinimumWidth = 37;
            this.colDeliveryNote.Name = "C3qcrkrolPw";
            this.colDeliveryNote.ReadOnly = true;
            this.colDeliveryNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDeliveryNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIsolation
            // 
            this.colIsolation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIsolation.FillWeight = 69.67742F;
            this.colIsolation.HeaderText = "隔离";
            this.colIsolation.MinimumWidth = 37;
            this.colIsolation.Name = "Pe7crRwJjET";
            this.colIsolation.ReadOnly = true;
            this.colIsolation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIsolation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colLoaderManufacturer
            // 
            this.colLoaderManufacturer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colLoaderManufacturer.FillWeight = 70.79018F;
            this.colLoaderManufacturer.HeaderText = "厂家";
            this.colLoaderManufacturer.MinimumWidth = 37;
            this.colLoaderManufacturer.Name = "ItacrQFi1wA";
            this.colLoaderManufacturer.ReadOnly = true;
            // 
            // colDriver
            // 
            this.colDriver.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDriver.HeaderText = "司 机";
            this.colDriver.MinimumWidth = 53;
            this.colDriver.Name = "pX6croqPVWL";
            this.colDriver.ReadOnly = true;
            // 
            // colSpacer
            // 
            this.colSpacer.HeaderText = "";
            this.colSpacer.Name = "yr4crJYyiLj";
            this.colSpacer.ReadOnly = true;
            this.colSpacer.Width = 10;
            // 
            // colLoaderCertificate
            // 
            this.colLoaderCertificate.HeaderText = "证 件";
            this.colLoaderCertificate.Name = "lMhcrLFtlNV";
            this.colLoaderCertificate.ReadOnly = true;
            this.colLoaderCertificate.Visible = false;
            // 
            // colCertificateDispatch
            // 
            this.colCertificateDispatch.HeaderText = "证件调度";
            this.colCertificateDispatch.Name = "cgAcr6Kq3TM";
            this.colCertificateDispatch.ReadOnly = true;
            this.colCertificateDispatch.Visible = false;
            // 
            // colLoaderCreateTime
            // 
            this.colLoaderCreateTime.HeaderText = "创建时间";
            this.colLoaderCreateTime.Name = "lBxcrh36yPi";
            this.colLoaderCreateTime.ReadOnly = true;
            this.colLoaderCreateTime.Visible = false;
            // 
            // colLoaderPickupPlace
            // 
            this.colLoaderPickupPlace.HeaderText = "提货地点";
            this.colLoaderPickupPlace.Name = "dSwcrYIn08k";
            this.colLoaderPickupPlace.ReadOnly = true;
            this.colLoaderPickupPlace.Visible = false;
            // 
            // colLoaderPlateNo
            // 
            this.colLoaderPlateNo.HeaderText = "车 牌";
            this.colLoaderPlateNo.Name = "vtfcrCOavZX";
            this.colLoaderPlateNo.ReadOnly = true;
            this.colLoaderPlateNo.Visible = false;
            // 
            // colLoaderDriverName
            // 
            this.colLoaderDriverName.HeaderText = "司机姓名";
            this.colLoaderDriverName.Name = "jj9crjc0QXG";
            this.colLoaderDriverName.ReadOnly = true;
            this.colLoaderDriverName.Visible = false;
            // 
            // colLoaderCompany
            // 
            this.colLoaderCompany.HeaderText = "公 司";
            this.colLoaderCompany.Name = "Dr2crnal79U";
            this.colLoaderCompany.ReadOnly = true;
            this.colLoaderCompany.Visible = false;
            // 
            // colLoaderState
            // 
            this.colLoaderState.HeaderText = "状态";
            this.colLoaderState.Name = "tsLcr1Bcp5M";
            this.colLoaderState.ReadOnly = true;
            this.colLoaderState.Visible = false;
            // 
            // colLoaderStaffCard
            // 
            this.colLoaderStaffCard.HeaderText = "员 证";
            this.colLoaderStaffCard.Name = "uVJcrg9APOU";
            this.colLoaderStaffCard.ReadOnly = true;
            this.colLoaderStaffCard.Visible = false;
            // 
            // colLoaderStaffCardDispatch
            // 
            this.colLoaderStaffCardDispatch.HeaderText = "员证调度";
            this.colLoaderStaffCardDispatch.Name = "tpKcrVENTYH";
            this.colLoaderStaffCardDispatch.ReadOnly = true;
            this.colLoaderStaffCardDispatch.Visible = false;
            // 
            // colLoaderApplyNo
            // 
            this.colLoaderApplyNo.HeaderText = "申请单号";
            this.colLoaderApplyNo.Name = "EsfcrA1otsX";
            this.colLoaderApplyNo.ReadOnly = true;
            this.colLoaderApplyNo.Visible = false;
            // 
            // pnlLoaderInfo
            // 
            this.pnlLoaderInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLoaderInfo.Angle = 90;
            this.pnlLoaderInfo.BackColor = System.Drawing.Color.White;
            this.pnlLoaderInfo.BelowColor = System.Drawing.Color.Empty;
            this.pnlLoaderInfo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(215)))), ((int)(((byte)(159)))));
            this.pnlLoaderInfo.Controls.Add(this.lblLoaderInfo3);
            this.pnlLoaderInfo.Controls.Add(this.lblLoaderInfo2);
            this.pnlLoaderInfo.Controls.Add(this.lblLoaderInfo1);
            this.pnlLoaderInfo.isMouseWheelEnabled = true;
            this.pnlLoaderInfo.IsTopBorderDraw = true;
            this.pnlLoaderInfo.Location = new System.Drawing.Point(0, 24);
            this.pnlLoaderInfo.Name = "orwd52VQQ6";
            this.pnlLoaderInfo.Radius = 0;
            this.pnlLoaderInfo.Size = new System.Drawing.Size(470, 41);
            this.pnlLoaderInfo.TabIndex = 192;
            this.pnlLoaderInfo.Tag = "装货司机";
            this.pnlLoaderInfo.TopColor = System.Drawing.Color.Empty;
            // 
            // lblLoaderInfo3
            // 
            this.lblLoaderInfo3.AutoSize = true;
            this.lblLoaderInfo3.Location = new System.Drawing.Point(302, 8);
            this.lblLoaderInfo3.Name = "YEmdv67ECr";
            this.lblLoaderInfo3.Size = new System.Drawing.Size(41, 16);
            this.lblLoaderInfo3.TabIndex = 5;
            this.lblLoaderInfo3.Tag = "";
            this.lblLoaderInfo3.Text = "认准";
            // 
            // lblLoaderInfo2
            // 
            this.lblLoaderInfo2.AutoSize = true;
            this.lblLoaderInfo2.Location = new System.Drawing.Point(159, 8);
            this.lblLoaderInfo2.Name = "Tjodj7TWbj";
            this.lblLoaderInfo2.Size = new System.Drawing.Size(41, 16);
            this.lblLoaderInfo2.TabIndex = 4;
            this.lblLoaderInfo2.Tag = "";
            this.lblLoaderInfo2.Text = "认准";
            // 
            // lblLoaderInfo1
            // 
            this.lblLoaderInfo1.AutoSize = true;
            this.lblLoaderInfo1.Location = new System.Drawing.Point(5, 8);
            this.lblLoaderInfo1.Name = "xhXd6sn9DO";
            this.lblLoaderInfo1.Size = new System.Drawing.Size(52, 16);
            this.lblLoaderInfo1.TabIndex = 3;
            this.lblLoaderInfo1.Tag = "";
            this.lblLoaderInfo1.Text = "装货司机";
            // 
            // ucPagination
            // 
            this.ucPagination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPagination.BackColor = System.Drawing.Color.White;
            this.ucPagination.CurrentPage = 1;
            this.ucPagination.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPagination.IsVisibleRefresh = false;
            this.ucPagination.Location = new System.Drawing.Point(1, 363);
            this.ucPagination.Name = "Spld4vx2MF";
            this.ucPagination.Size = new System.Drawing.Size(537, 24);
            this.ucPagination.TabIndex = 195;
            this.ucPagination.TotalPage = 1;
            // 
            // UCLoadingGoods
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.lnkViewLoaders);
            this.Controls.Add(this.splitMain);
            this.Name = "Na7duXphvy";
            this.Size = new System.Drawing.Size(1014, 466);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollLeft)).EndInit();
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutbound)).EndInit();
            this.flpOutboundStats.ResumeLayout(false);
            this.flpOutboundStats.PerformLayout();
            this.pnlOutboundSearch.ResumeLayout(false);
            this.pnlOutboundSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOutboundSearch)).EndInit();
            this.pnlStaffCard.ResumeLayout(false);
            this.pnlStaffCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaffCardPrinter)).EndInit();
            this.flpLoaderStats.ResumeLayout(false);
            this.flpLoaderStats.PerformLayout();
            this.pnlLoaderSearch.ResumeLayout(false);
            this.pnlLoaderSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoaderSearch)).EndInit();
            this.pnlLoaderTabs.ResumeLayout(false);
            this.pnlLoaderTabs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTabsLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabsRight)).EndInit();
            this.pnlTabsScroll.ResumeLayout(false);
            this.pnlTabsScroll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoaders)).EndInit();
            this.pnlLoaderInfo.ResumeLayout(false);
            this.pnlLoaderInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ee56ControlLib.XToolTip xToolTip1;
        private ee56ControlLib.XColorPanel pnlTop;
        public System.Windows.Forms.PictureBox picScrollLeft;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.LinkLabel lnkViewLoaders;
        private System.Windows.Forms.DataGridViewImageColumn colExportExcel;
        public System.Windows.Forms.PictureBox picScrollRight;
        private System.Windows.Forms.SplitContainer splitMain;
        private ee56ControlLib.XShadowButton btnExportExcel;
        private ee56ControlLib.XDataGridViewBase dgvOutbound;
        private ee56ControlLib.XColorPanel pnlOutboundSearch;
        private ee56ControlLib.XTextBox txtOutboundLoader;
        private System.Windows.Forms.Label lblLoaderSearch;
        public System.Windows.Forms.PictureBox picOutboundSearch;
        private System.Windows.Forms.FlowLayoutPanel flpOutboundStats;
        private System.Windows.Forms.Label lblSelectedCaption;
        private System.Windows.Forms.Label lblSelectedCount;
        private System.Windows.Forms.Label lblMedicineCaption;
        private System.Windows.Forms.Label lblMedicineCount;
        private System.Windows.Forms.Label lblFiberCaption;
        private System.Windows.Forms.Label lblFiberCount;
        private System.Windows.Forms.Label lblFoilCaption;
        private System.Windows.Forms.Label lblFoilCount;
        private System.Windows.Forms.Label lblCoalPowerCaption;
        private System.Windows.Forms.Label lblOtherCaption;
        private System.Windows.Forms.Label lblOtherCount;
        private System.Windows.Forms.Label lblSteelCaption;
        private ee56ControlLib.XColorPanel pnlStaffCard;
        private ee56ControlLib.XTextBoxDropDownList ddlStaffCardPrinter;
        private System.Windows.Forms.Label lblStaffCardHint2;
        private System.Windows.Forms.Label lblStaffCardPrinter;
        private System.Windows.Forms.Label lblStaffCardHint1;
        private System.Windows.Forms.Label lblIsolationTip;
        private System.Windows.Forms.FlowLayoutPanel flpLoaderStats;
        private System.Windows.Forms.Label lblLoaderSelectedCaption;
        private System.Windows.Forms.Label lblLoaderSelectedCount;
        private System.Windows.Forms.Label lblLoaderMedicineCaption;
        private System.Windows.Forms.Label lblLoaderMedicineCount;
        private System.Windows.Forms.Label lblLoaderFiberCaption;
        private System.Windows.Forms.Label lblLoaderFiberCount;
        private System.Windows.Forms.Label lblLoaderFoilCaption;
        private System.Windows.Forms.Label lblLoaderFoilCount;
        private System.Windows.Forms.Label lblLoaderCoalPowerCaption;
        private System.Windows.Forms.Label lblLoaderOtherCaption;
        private System.Windows.Forms.Label lblLoaderOtherCount;
        private System.Windows.Forms.Label lblLoaderSteelCaption;
        private ee56ControlLib.XColorPanel pnlLoaderSearch;
        private System.Windows.Forms.PictureBox picLoaderSearch;
        private ee56ControlLib.XTextBox txtLoaderName;
        private ee56ControlLib.XShadowButton btnRestoreIsolation;
        private ee56ControlLib.XShadowButton btnQuery;
        private ee56ControlLib.XColorPanel pnlLoaderTabs;
        private System.Windows.Forms.PictureBox picTabsLeft;
        private System.Windows.Forms.PictureBox picTabsRight;
        private ee56ControlLib.XColorPanel pnlTabsScroll;
        private System.Windows.Forms.FlowLayoutPanel flpTabs;
        private ee56ControlLib.XDataGridViewBase dgvLoaders;
        private ee56ControlLib.XColorPanel pnlLoaderInfo;
        private System.Windows.Forms.Label lblLoaderInfo3;
        private System.Windows.Forms.Label lblLoaderInfo2;
        private System.Windows.Forms.Label lblLoaderInfo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerialNo;
        private System.Windows.Forms.DataGridViewLinkColumn colOutboundNo;
        private System.Windows.Forms.DataGridViewImageColumn colPrintOutbound;
        private System.Windows.Forms.DataGridViewImageColumn colOutboundLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApplyCardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIssueApply;
        private System.Windows.Forms.DataGridViewLinkColumn colRequisition;
        private System.Windows.Forms.DataGridViewImageColumn colRequisitionIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlant;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJobNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContract;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManufacturer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWarehouse;
        private System.Windows.Forms.DataGridViewImageColumn colFinish;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStorekeeper;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApplicant;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApplyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFinishTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInboundDispatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCertificate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPickupPlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlateNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriverName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHiddenStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStaffCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStaffCardDispatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApplyNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperateTime;
        private System.Windows.Forms.PictureBox picStaffCardPrinter;
        private System.Windows.Forms.DataGridViewLinkColumn colRefreshCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderStatus;
        private System.Windows.Forms.DataGridViewLinkColumn colLoader;
        private System.Windows.Forms.DataGridViewImageColumn colLoaderIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderOutbound;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderRequisition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeliveryNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsolation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderManufacturer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpacer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderCertificate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCertificateDispatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderPickupPlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderPlateNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderDriverName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderStaffCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderStaffCardDispatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaderApplyNo;
        private UCPagination ucPagination;
    }
}
