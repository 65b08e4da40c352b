namespace evverel
{
    public partial class UCRegisteContent : UCContentControl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle manageHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle manageCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCRegisteContent));
            System.Windows.Forms.DataGridViewCellStyle printHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle printCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle printIndexStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle printBookNameStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.linkViewPrintRecords = new System.Windows.Forms.LinkLabel();
            this.tabManage = new ee56ControlLib.TabMenuButton();
            this.panelManage = new ee56ControlLib.XColorPanel();
            this.panelManageContent = new ee56ControlLib.XColorPanel();
            this.lblManageTime = new System.Windows.Forms.Label();
            this.btnManageSelectAll = new ee56ControlLib.XShadowButton();
            this.dgvManage = new ee56ControlLib.XDataGridViewBase();
            this.colManageCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManageIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManageAreaCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManageSegmentCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManageSegmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManageText1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManageImage1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colManageText2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManageImage2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colManageLink = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colManageCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManageHidden1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManageHidden2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManageRegisterId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManageRowId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReturn = new ee56ControlLib.XShadowButton();
            this.lblManageTemplate = new System.Windows.Forms.Label();
            this.tabPrint = new ee56ControlLib.TabMenuButton();
            this.panelPrint = new ee56ControlLib.XColorPanel();
            this.panelPrintContent = new ee56ControlLib.XColorPanel();
            this.lblPrintTime = new System.Windows.Forms.Label();
            this.btnPrintUnselectAll = new ee56ControlLib.XShadowButton();
            this.btnPrintSelectAll = new ee56ControlLib.XShadowButton();
            this.btnPrint = new ee56ControlLib.XShadowButton();
            this.lblPrintTemplate = new System.Windows.Forms.Label();
            this.dgvPrint = new ee56ControlLib.XDataGridViewBase();
            this.btnViewAbnormal = new ee56ControlLib.XShadowButton();
            this.panelContainer = new ee56ControlLib.XColorPanel();
            this.colPrintCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintAreaCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintSegmentCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintSegmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintTemplateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintText1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintImage1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPrintText2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintImage2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPrintText3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintImage3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPrintText4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintImage4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPrintText5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintMeterBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintBookName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintBookNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintMeterIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintRowId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintBookId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintFilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintText6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintPrinter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStationStaffInfo = new ee56ControlLib.XDataGridViewBase();
            this.ColStationStaffNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffPosType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffPosTypeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffPass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffPassShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffPermission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffIsEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffUseState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffHisture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffPhoto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStationStaffIsModifyPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRegisteInfo = new ee56ControlLib.XDataGridViewBase();
            this.ColNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStaffEeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStaffId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStaffPostName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPositionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPositionTypeMarket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStaffPhoto = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColStaffPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsModifyPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStaffPasswordShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStaffPwdImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColGDUsed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColGDHisture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddStationStaffInfo = new ee56ControlLib.XShadowButton();
            this.btnAddStaffInfo = new ee56ControlLib.XShadowButton();
            this.dgvLeft = new ee56ControlLib.XDataGridViewBase();
            this.dgvCenter = new ee56ControlLib.XDataGridViewBase();
            this.panelManage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStationStaffInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegisteInfo)).BeginInit();
            this.panelManageContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvManage)).BeginInit();
            this.panelPrint.SuspendLayout();
            this.panelPrintContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrint)).BeginInit();
            this.panelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkViewPrintRecords
            // 
            this.linkViewPrintRecords.AutoSize = true;
            this.linkViewPrintRecords.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkViewPrintRecords.Location = new System.Drawing.Point(473, 7);
            this.linkViewPrintRecords.Name = "EZWPcJXCn2";
            this.linkViewPrintRecords.Size = new System.Drawing.Size(118, 16);
            this.linkViewPrintRecords.TabIndex = 20;
            this.linkViewPrintRecords.TabStop = true;
            this.linkViewPrintRecords.Text = "查看已配表册打印记录";
            this.linkViewPrintRecords.Visible = false;
            this.linkViewPrintRecords.Click += new System.EventHandler(this.linkViewPrintRecords_Click);
            // 
            // tabManage
            // 
            this.tabManage.BackColor = System.Drawing.Color.White;
            this.tabManage.BorderColorArray = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(225, 225, 225),
        System.Drawing.Color.FromArgb(227, 227, 227),
        System.Drawing.Color.White};
            this.tabManage.ContactPanel = this.panelManage;
            this.tabManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabManage.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.tabManage.IsClickChangeStyle = true;
            this.tabManage.Location = new System.Drawing.Point(100, -1);
            this.tabManage.Name = "T5OEfnL7pM";
            this.tabManage.NoticyCount = null;
            this.tabManage.SelectColor = System.Drawing.Color.FromArgb(64, 37, 37);
            this.tabManage.SelectFont = null;
            this.tabManage.Size = new System.Drawing.Size(100, 30);
            this.tabManage.TabIndex = 0;
            this.tabManage.Text = "表册管理";
            this.tabManage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabManage.UnSelectColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.tabManage.UnselectFont = null;
            this.tabManage.Click += new System.EventHandler(this.tabManage_Click);
            // 
            // panelManage
            // 
            this.panelManage.Angle = 90;
            this.panelManage.BelowColor = System.Drawing.Color.Empty;
            this.panelManage.BorderColor = System.Drawing.Color.Transparent;
            this.panelManage.Controls.Add(this.panelManageContent);
            this.panelManage.isMouseWheelEnabled = true;
            this.panelManage.IsTopBorderDraw = true;
            this.panelManage.Location = new System.Drawing.Point(0, 0);
            this.panelManage.Name = "rhVE4Ss6Mp";
            this.panelManage.Radius = 0;
            this.panelManage.Size = new System.Drawing.Size(1014, 386);
            this.panelManage.TabIndex = 2;
            this.panelManage.TopColor = System.Drawing.Color.Empty;
            // 
            // panelManageContent
            // 
            this.panelManageContent.Angle = 90;
            this.panelManageContent.BelowColor = System.Drawing.Color.Empty;
            this.panelManageContent.BorderColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.panelManageContent.Controls.Add(this.lblManageTime);
            this.panelManageContent.Controls.Add(this.btnManageSelectAll);
            this.panelManageContent.Controls.Add(this.dgvManage);
            this.panelManageContent.Controls.Add(this.btnReturn);
            this.panelManageContent.Controls.Add(this.lblManageTemplate);
            this.panelManageContent.isMouseWheelEnabled = true;
            this.panelManageContent.IsTopBorderDraw = true;
            this.panelManageContent.Location = new System.Drawing.Point(0, 0);
            this.panelManageContent.Name = "s97ES125E6";
            this.panelManageContent.Radius = 0;
            this.panelManageContent.Size = new System.Drawing.Size(1014, 386);
            this.panelManageContent.TabIndex = 2;
            this.panelManageContent.TopColor = System.Drawing.Color.Empty;
            // 
            // lblManageTime
            // 
            this.lblManageTime.AutoSize = true;
            this.lblManageTime.Location = new System.Drawing.Point(357, 4);
            this.lblManageTime.Name = "HNrP5MKQMw";
            this.lblManageTime.Size = new System.Drawing.Size(74, 16);
            this.lblManageTime.TabIndex = 13;
            this.lblManageTime.Text = "已配时间：";
            // 
            // btnManageSelectAll
            // 
            this.btnManageSelectAll.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnManageSelectAll.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnManageSelectAll.ButtonImage = null;
            this.btnManageSelectAll.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnManageSelectAll.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnManageSelectAll.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnManageSelectAll.IsAllBtnEnabled = true;
            this.btnManageSelectAll.IsRightAngle = true;
            this.btnManageSelectAll.LeftOrRight = false;
            this.btnManageSelectAll.Location = new System.Drawing.Point(17, 330);
            this.btnManageSelectAll.Name = "NfpPT94J2k";
            this.btnManageSelectAll.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnManageSelectAll.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnManageSelectAll.SelectFontColor = System.Drawing.Color.Empty;
            this.btnManageSelectAll.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnManageSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnManageSelectAll.TabIndex = 9;
            this.btnManageSelectAll.Text = "全选";
            this.btnManageSelectAll.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnManageSelectAll.UseVisualStyleBackColor = true;
            this.btnManageSelectAll.Click += new System.EventHandler(this.btnManageSelectAll_Click);
            // 
            // dgvManage
            // 
            this.dgvManage.AllowUserToAddRows = false;
            this.dgvManage.AllowUserToDeleteRows = false;
            this.dgvManage.AllowUserToResizeRows = false;
            this.dgvManage.BackgroundColor = System.Drawing.Color.White;
            this.dgvManage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvManage.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
            this.dgvManage.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvManage.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvManage.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(153, 204, 207);
            this.dgvManage.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgvManage.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            manageHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            manageHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            manageHeaderStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            manageHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            manageHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            manageHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            manageHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvManage.ColumnHeadersDefaultCellStyle = manageHeaderStyle;
            this.dgvManage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvManage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colManageCheck,
            this.colManageIndex,
            this.colManageAreaCode,
            this.colManageSegmentCode,
            this.colManageSegmentName,
            this.colManageText1,
            this.colManageImage1,
            this.colManageText2,
            this.colManageImage2,
            this.colManageLink,
            this.colManageCategory,
            this.colManageHidden1,
            this.colManageHidden2,
            this.colManageRegisterId,
            this.colManageRowId});
            this.dgvManage.ColumnSplitLineColor = System.Drawing.Color.Empty;
            manageCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            manageCellStyle.BackColor = System.Drawing.SystemColors.Window;
            manageCellStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            manageCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            manageCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            manageCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            manageCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvManage.DefaultCellStyle = manageCellStyle;
            this.dgvManage.EnableHeadersVisualStyles = false;
            this.dgvManage.GridViewLineColor = System.Drawing.Color.FromArgb(191, 241, 240);
            this.dgvManage.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvManage.IsDescendingSorted = false;
            this.dgvManage.IsDisplayBackgroundImage = true;
            this.dgvManage.IsRowSeparate = false;
            this.dgvManage.IsSelectFullRow = false;
            this.dgvManage.IsShowAsSimpleStyle = false;
            this.dgvManage.IsShowEmptyTip = false;
            this.dgvManage.IsShowLoading = false;
            this.dgvManage.IsSplitColumnContent = false;
            this.dgvManage.ListGroupRow = null;
            this.dgvManage.Location = new System.Drawing.Point(0, 0);
            this.dgvManage.Name = "TwgPFdytIl";
            this.dgvManage.ReadOnly = true;
            this.dgvManage.RowHeadersVisible = false;
            this.dgvManage.RowTemplate.Height = 23;
            this.dgvManage.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvManage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvManage.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            this.dgvManage.Size = new System.Drawing.Size(1014, 326);
            this.dgvManage.SortedColumnIndex = -1;
            this.dgvManage.TabIndex = 9;
            // 
            // colManageCheck
            // 
            this.colManageCheck.HeaderText = "";
            this.colManageCheck.Name = "npVPGeRwFE";
            this.colManageCheck.ReadOnly = true;
            this.colManageCheck.Width = 26;
            // 
            // colManageIndex
            // 
            this.colManageIndex.HeaderText = "序号";
            this.colManageIndex.Name = "GbGPdFCbQa";
            this.colManageIndex.ReadOnly = true;
            this.colManageIndex.Width = 64;
            // 
            // colManageAreaCode
            // 
            this.colManageAreaCode.HeaderText = "区局代码";
            this.colManageAreaCode.Name = "DC6PUOUJ1T";
            this.colManageAreaCode.ReadOnly = true;
            this.colManageAreaCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colManageAreaCode.Width = 73;
            // 
            // colManageSegmentCode
            // 
            this.colManageSegmentCode.HeaderText = "抄表段编码";
            this.colManageSegmentCode.Name = "jIDP2sM7tM";
            this.colManageSegmentCode.ReadOnly = true;
            this.colManageSegmentCode.Width = 60;
            // 
            // colManageSegmentName
            // 
            this.colManageSegmentName.HeaderText = "抄表段名称";
            this.colManageSegmentName.Name = "oQQPvOSALo";
            this.colManageSegmentName.ReadOnly = true;
            this.colManageSegmentName.Width = 86;
            // 
            // colManageText1
            // 
            this.colManageText1.HeaderText = "";
            this.colManageText1.Name = "wcaPuk0T7N";
            this.colManageText1.ReadOnly = true;
            this.colManageText1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colManageText1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManageText1.Width = 52;
            // 
            // colManageImage1
            // 
            this.colManageImage1.HeaderText = "";
            this.colManageImage1.Name = "MxlPIKr79C";
            this.colManageImage1.ReadOnly = true;
            this.colManageImage1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colManageImage1.Width = 37;
            // 
            // colManageText2
            // 
            this.colManageText2.HeaderText = "";
            this.colManageText2.Name = "DVHP8xNRQn";
            this.colManageText2.ReadOnly = true;
            this.colManageText2.Width = 52;
            // 
            // colManageImage2
            // 
            this.colManageImage2.HeaderText = "";
            this.colManageImage2.Name = "qICPyHRLLf";
            this.colManageImage2.ReadOnly = true;
            this.colManageImage2.Width = 64;
            // 
            // colManageLink
            // 
            this.colManageLink.HeaderText = "";
            this.colManageLink.LinkColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.colManageLink.Name = "kBcPX1l2b6";
            this.colManageLink.ReadOnly = true;
            this.colManageLink.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colManageLink.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colManageLink.Width = 55;
            // 
            // colManageCategory
            // 
            this.colManageCategory.HeaderText = "分类";
            this.colManageCategory.Name = "T0APb6WIsg";
            this.colManageCategory.ReadOnly = true;
            this.colManageCategory.Visible = false;
            this.colManageCategory.Width = 10;
            // 
            // colManageHidden1
            // 
            this.colManageHidden1.HeaderText = "";
            this.colManageHidden1.Name = "xRQPeBGO98";
            this.colManageHidden1.ReadOnly = true;
            this.colManageHidden1.Visible = false;
            this.colManageHidden1.Width = 10;
            // 
            // colManageHidden2
            // 
            this.colManageHidden2.HeaderText = "";
            this.colManageHidden2.Name = "ii4PqBKMA1";
            this.colManageHidden2.ReadOnly = true;
            this.colManageHidden2.Visible = false;
            // 
            // colManageRegisterId
            // 
            this.colManageRegisterId.HeaderText = "登记专用ID";
            this.colManageRegisterId.Name = "M8IPkoto06";
            this.colManageRegisterId.ReadOnly = true;
            this.colManageRegisterId.Visible = false;
            // 
            // colManageRowId
            // 
            this.colManageRowId.HeaderText = "行ID";
            this.colManageRowId.Name = "OcQPRZypSN";
            this.colManageRowId.ReadOnly = true;
            this.colManageRowId.Visible = false;
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnReturn.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnReturn.ButtonImage = ((System.Drawing.Image)(resources.GetObject("O1fPtxGyEO.ButtonImage")));
            this.btnReturn.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnReturn.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnReturn.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnReturn.IsAllBtnEnabled = true;
            this.btnReturn.IsRightAngle = true;
            this.btnReturn.LeftOrRight = false;
            this.btnReturn.Location = new System.Drawing.Point(945, 363);
            this.btnReturn.Name = "O1fPtxGyEO";
            this.btnReturn.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnReturn.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnReturn.SelectFontColor = System.Drawing.Color.Empty;
            this.btnReturn.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnReturn.Size = new System.Drawing.Size(65, 21);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.Text = "退回";
            this.btnReturn.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.OnPictureBoxClicked += new System.EventHandler(this.btnAction_PictureBoxClicked);
            this.btnReturn.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // lblManageTemplate
            // 
            this.lblManageTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblManageTemplate.AutoSize = true;
            this.lblManageTemplate.Location = new System.Drawing.Point(37, 364);
            this.lblManageTemplate.Name = "n7dPwqC6ss";
            this.lblManageTemplate.Size = new System.Drawing.Size(250, 16);
            this.lblManageTemplate.TabIndex = 5;
            this.lblManageTemplate.Text = "图片/二维码对象关联登记路径模板：";
            // 
            // tabPrint
            // 
            this.tabPrint.BackColor = System.Drawing.Color.White;
            this.tabPrint.BorderColorArray = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(225, 225, 225),
        System.Drawing.Color.FromArgb(227, 227, 227),
        System.Drawing.Color.White};
            this.tabPrint.ContactPanel = this.panelPrint;
            this.tabPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabPrint.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.tabPrint.IsClickChangeStyle = true;
            this.tabPrint.Location = new System.Drawing.Point(0, -1);
            this.tabPrint.Name = "agYEWCr7OB";
            this.tabPrint.NoticyCount = null;
            this.tabPrint.SelectColor = System.Drawing.Color.FromArgb(64, 37, 37);
            this.tabPrint.SelectFont = null;
            this.tabPrint.Size = new System.Drawing.Size(100, 30);
            this.tabPrint.TabIndex = 0;
            this.tabPrint.Text = "表册打印";
            this.tabPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabPrint.UnSelectColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.tabPrint.UnselectFont = null;
            this.tabPrint.Click += new System.EventHandler(this.tabManage_Click);
            // 
            // panelPrint
            // 
            this.panelPrint.Angle = 90;
            this.panelPrint.BelowColor = System.Drawing.Color.Empty;
            this.panelPrint.BorderColor = System.Drawing.Color.Transparent;
            this.panelPrint.Controls.Add(this.panelPrintContent);
            this.panelPrint.isMouseWheelEnabled = true;
            this.panelPrint.IsTopBorderDraw = true;
            this.panelPrint.Location = new System.Drawing.Point(0, 0);
            this.panelPrint.Name = "Cu5EOCkdcb";
            this.panelPrint.Radius = 0;
            this.panelPrint.Size = new System.Drawing.Size(1014, 386);
            this.panelPrint.TabIndex = 4;
            this.panelPrint.TopColor = System.Drawing.Color.Empty;
            // 
            // panelPrintContent
            // 
            this.panelPrintContent.Angle = 90;
            this.panelPrintContent.BelowColor = System.Drawing.Color.Empty;
            this.panelPrintContent.BorderColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.panelPrintContent.Controls.Add(this.lblPrintTime);
            this.panelPrintContent.Controls.Add(this.btnPrintUnselectAll);
            this.panelPrintContent.Controls.Add(this.btnPrintSelectAll);
            this.panelPrintContent.Controls.Add(this.btnPrint);
            this.panelPrintContent.Controls.Add(this.lblPrintTemplate);
            this.panelPrintContent.Controls.Add(this.dgvPrint);
            this.panelPrintContent.isMouseWheelEnabled = true;
            this.panelPrintContent.IsTopBorderDraw = true;
            this.panelPrintContent.Location = new System.Drawing.Point(0, 0);
            this.panelPrintContent.Name = "XiWExnwrAU";
            this.panelPrintContent.Radius = 0;
            this.panelPrintContent.Size = new System.Drawing.Size(1014, 386);
            this.panelPrintContent.TabIndex = 5;
            this.panelPrintContent.TopColor = System.Drawing.Color.Empty;
            // 
            // lblPrintTime
            // 
            this.lblPrintTime.AutoSize = true;
            this.lblPrintTime.Location = new System.Drawing.Point(361, 4);
            this.lblPrintTime.Name = "Ch0PD7bmLG";
            this.lblPrintTime.Size = new System.Drawing.Size(74, 16);
            this.lblPrintTime.TabIndex = 12;
            this.lblPrintTime.Text = "已配时间：";
            // 
            // btnPrintUnselectAll
            // 
            this.btnPrintUnselectAll.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnPrintUnselectAll.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnPrintUnselectAll.ButtonImage = null;
            this.btnPrintUnselectAll.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnPrintUnselectAll.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnPrintUnselectAll.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnPrintUnselectAll.IsAllBtnEnabled = true;
            this.btnPrintUnselectAll.IsRightAngle = true;
            this.btnPrintUnselectAll.LeftOrRight = false;
            this.btnPrintUnselectAll.Location = new System.Drawing.Point(103, 330);
            this.btnPrintUnselectAll.Name = "am3PsHb6v1";
            this.btnPrintUnselectAll.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnPrintUnselectAll.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnPrintUnselectAll.SelectFontColor = System.Drawing.Color.Empty;
            this.btnPrintUnselectAll.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnPrintUnselectAll.Size = new System.Drawing.Size(75, 23);
            this.btnPrintUnselectAll.TabIndex = 11;
            this.btnPrintUnselectAll.Text = "取消全选";
            this.btnPrintUnselectAll.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnPrintUnselectAll.UseVisualStyleBackColor = true;
            // 
            // btnPrintSelectAll
            // 
            this.btnPrintSelectAll.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnPrintSelectAll.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnPrintSelectAll.ButtonImage = null;
            this.btnPrintSelectAll.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnPrintSelectAll.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnPrintSelectAll.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnPrintSelectAll.IsAllBtnEnabled = true;
            this.btnPrintSelectAll.IsRightAngle = true;
            this.btnPrintSelectAll.LeftOrRight = false;
            this.btnPrintSelectAll.Location = new System.Drawing.Point(17, 330);
            this.btnPrintSelectAll.Name = "g8wPBWN4sZ";
            this.btnPrintSelectAll.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnPrintSelectAll.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnPrintSelectAll.SelectFontColor = System.Drawing.Color.Empty;
            this.btnPrintSelectAll.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnPrintSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnPrintSelectAll.TabIndex = 10;
            this.btnPrintSelectAll.Text = "全选";
            this.btnPrintSelectAll.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnPrintSelectAll.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnPrint.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnPrint.ButtonImage = ((System.Drawing.Image)(resources.GetObject("M7VE0QsyK8.ButtonImage")));
            this.btnPrint.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnPrint.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnPrint.IsAllBtnEnabled = true;
            this.btnPrint.IsRightAngle = true;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(945, 363);
            this.btnPrint.Name = "M7VE0QsyK8";
            this.btnPrint.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnPrint.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnPrint.SelectFontColor = System.Drawing.Color.Empty;
            this.btnPrint.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnPrint.Size = new System.Drawing.Size(65, 21);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "打印";
            this.btnPrint.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.OnPictureBoxClicked += new System.EventHandler(this.btnAction_PictureBoxClicked);
            this.btnPrint.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // lblPrintTemplate
            // 
            this.lblPrintTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrintTemplate.AutoSize = true;
            this.lblPrintTemplate.Location = new System.Drawing.Point(37, 364);
            this.lblPrintTemplate.Name = "c7KEzkgNns";
            this.lblPrintTemplate.Size = new System.Drawing.Size(250, 16);
            this.lblPrintTemplate.TabIndex = 7;
            this.lblPrintTemplate.Text = "图片/二维码对象关联登记路径模板：";
            // 
            // dgvPrint
            // 
            this.dgvPrint.AllowUserToAddRows = false;
            this.dgvPrint.AllowUserToDeleteRows = false;
            this.dgvPrint.AllowUserToResizeColumns = false;
            this.dgvPrint.AllowUserToResizeRows = false;
            this.dgvPrint.BackgroundColor = System.Drawing.Color.White;
            this.dgvPrint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPrint.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
            this.dgvPrint.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPrint.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvPrint.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(153, 204, 207);
            this.dgvPrint.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgvPrint.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            printHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            printHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            printHeaderStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            printHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            printHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            printHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            printHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrint.ColumnHeadersDefaultCellStyle = printHeaderStyle;
            this.dgvPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrint.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPrintCheck,
            this.colPrintIndex,
            this.colPrintAreaCode,
            this.colPrintSegmentCode,
            this.colPrintSegmentName,
            this.colPrintTemplateId,
            this.colPrintCategory,
            this.colPrintText1,
            this.colPrintImage1,
            this.colPrintText2,
            this.colPrintImage2,
            this.colPrintText3,
            this.colPrintImage3,
            this.colPrintText4,
            this.colPrintImage4,
            this.colPrintText5,
            this.colPrintMeterBarcode,
            this.colPrintBookName,
            this.colPrintBookNo,
            this.colPrintMeterIndex,
            this.colPrintRowId,
            this.colPrintBookId,
            this.colPrintFilePath,
            this.colPrintText6,
            this.colPrintPrinter});
            this.dgvPrint.ColumnSplitLineColor = System.Drawing.Color.Empty;
            printCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            printCellStyle.BackColor = System.Drawing.SystemColors.Window;
            printCellStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            printCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            printCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            printCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            printCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrint.DefaultCellStyle = printCellStyle;
            this.dgvPrint.EnableHeadersVisualStyles = false;
            this.dgvPrint.GridViewLineColor = System.Drawing.Color.FromArgb(191, 241, 240);
            this.dgvPrint.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvPrint.IsDescendingSorted = false;
            this.dgvPrint.IsDisplayBackgroundImage = true;
            this.dgvPrint.IsRowSeparate = false;
            this.dgvPrint.IsSelectFullRow = false;
            this.dgvPrint.IsShowAsSimpleStyle = false;
            this.dgvPrint.IsShowEmptyTip = false;
            this.dgvPrint.IsShowLoading = false;
            this.dgvPrint.IsSplitColumnContent = false;
            this.dgvPrint.ListGroupRow = null;
            this.dgvPrint.Location = new System.Drawing.Point(0, 0);
            this.dgvPrint.Name = "DwUP94Lw7I";
            this.dgvPrint.ReadOnly = true;
            this.dgvPrint.RowHeadersVisible = false;
            this.dgvPrint.RowTemplate.Height = 23;
            this.dgvPrint.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvPrint.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrint.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            this.dgvPrint.Size = new System.Drawing.Size(1014, 326);
            this.dgvPrint.SortedColumnIndex = -1;
            this.dgvPrint.TabIndex = 9;
            // 
            // btnViewAbnormal
            // 
            this.btnViewAbnormal.BorderColor = System.Drawing.Color.FromArgb(6, 104, 191);
            this.btnViewAbnormal.BottomColor = System.Drawing.Color.White;
            this.btnViewAbnormal.ButtonImage = null;
            this.btnViewAbnormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewAbnormal.EnableBorderColor = System.Drawing.Color.Gray;
            this.btnViewAbnormal.EnabledBottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnViewAbnormal.EnabledTopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnViewAbnormal.ForeColor = System.Drawing.Color.FromArgb(6, 104, 191);
            this.btnViewAbnormal.IsAllBtnEnabled = true;
            this.btnViewAbnormal.IsRightAngle = true;
            this.btnViewAbnormal.LeftOrRight = false;
            this.btnViewAbnormal.Location = new System.Drawing.Point(875, 0);
            this.btnViewAbnormal.Name = "RRvPKQNe7r";
            this.btnViewAbnormal.SelectBorderColor = System.Drawing.Color.FromArgb(6, 104, 191);
            this.btnViewAbnormal.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnViewAbnormal.SelectFontColor = System.Drawing.Color.Empty;
            this.btnViewAbnormal.SelectTopColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnViewAbnormal.Size = new System.Drawing.Size(105, 25);
            this.btnViewAbnormal.TabIndex = 21;
            this.btnViewAbnormal.Text = "查看异常登记";
            this.btnViewAbnormal.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnViewAbnormal.UseVisualStyleBackColor = true;
            this.btnViewAbnormal.Click += new System.EventHandler(this.btnViewAbnormal_Click);
            // 
            // panelContainer
            // 
            this.panelContainer.Angle = 90;
            this.panelContainer.BelowColor = System.Drawing.Color.Empty;
            this.panelContainer.BorderColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.panelContainer.Controls.Add(this.panelPrint);
            this.panelContainer.Controls.Add(this.panelManage);
            this.panelContainer.isMouseWheelEnabled = true;
            this.panelContainer.IsTopBorderDraw = true;
            this.panelContainer.Location = new System.Drawing.Point(0, 29);
            this.panelContainer.Name = "zFbEiXohBj";
            this.panelContainer.Radius = 0;
            this.panelContainer.Size = new System.Drawing.Size(1014, 390);
            this.panelContainer.TabIndex = 1;
            this.panelContainer.TopColor = System.Drawing.Color.Empty;
            // 
            // colPrintCheck
            // 
            this.colPrintCheck.HeaderText = "";
            this.colPrintCheck.Name = "Ik0PQZFlJL";
            this.colPrintCheck.ReadOnly = true;
            this.colPrintCheck.Width = 26;
            // 
            // colPrintIndex
            // 
            printIndexStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colPrintIndex.DefaultCellStyle = printIndexStyle;
            this.colPrintIndex.HeaderText = "序号";
            this.colPrintIndex.Name = "Cr1PokxbQG";
            this.colPrintIndex.ReadOnly = true;
            this.colPrintIndex.Width = 64;
            // 
            // colPrintAreaCode
            // 
            this.colPrintAreaCode.HeaderText = "区局代码";
            this.colPrintAreaCode.Name = "HTAPJbilLq";
            this.colPrintAreaCode.ReadOnly = true;
            this.colPrintAreaCode.Width = 73;
            // 
            // colPrintSegmentCode
            // 
            this.colPrintSegmentCode.HeaderText = "抄表段编码";
            this.colPrintSegmentCode.Name = "ziuPLdvyf3";
            this.colPrintSegmentCode.ReadOnly = true;
            this.colPrintSegmentCode.Width = 60;
            // 
            // colPrintSegmentName
            // 
            this.colPrintSegmentName.HeaderText = "抄表段名称";
            this.colPrintSegmentName.Name = "UqYP68x7iw";
            this.colPrintSegmentName.ReadOnly = true;
            this.colPrintSegmentName.Width = 86;
            // 
            // colPrintTemplateId
            // 
            this.colPrintTemplateId.HeaderText = "模板ID";
            this.colPrintTemplateId.Name = "PbhPhQXgc6";
            this.colPrintTemplateId.ReadOnly = true;
            this.colPrintTemplateId.Visible = false;
            // 
            // colPrintCategory
            // 
            this.colPrintCategory.HeaderText = "分类";
            this.colPrintCategory.Name = "oolPY69fZ0";
            this.colPrintCategory.ReadOnly = true;
            this.colPrintCategory.Visible = false;
            // 
            // colPrintText1
            // 
            this.colPrintText1.HeaderText = "";
            this.colPrintText1.Name = "EItPC2pE9D";
            this.colPrintText1.ReadOnly = true;
            this.colPrintText1.Width = 30;
            // 
            // colPrintImage1
            // 
            this.colPrintImage1.HeaderText = "";
            this.colPrintImage1.Name = "IUxPjRxWvN";
            this.colPrintImage1.ReadOnly = true;
            this.colPrintImage1.Width = 18;
            // 
            // colPrintText2
            // 
            this.colPrintText2.HeaderText = "";
            this.colPrintText2.Name = "uTNPnu7BqR";
            this.colPrintText2.ReadOnly = true;
            this.colPrintText2.Width = 30;
            // 
            // colPrintImage2
            // 
            this.colPrintImage2.HeaderText = "";
            this.colPrintImage2.Name = "JJUP1GdGDR";
            this.colPrintImage2.ReadOnly = true;
            this.colPrintImage2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPrintImage2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPrintImage2.Width = 18;
            // 
            // colPrintText3
            // 
            this.colPrintText3.HeaderText = "";
            this.colPrintText3.Name = "iQ8PgtsHOb";
            this.colPrintText3.ReadOnly = true;
            this.colPrintText3.Width = 32;
            // 
            // colPrintImage3
            // 
            this.colPrintImage3.HeaderText = "";
            this.colPrintImage3.Name = "MMMPVqrenB";
            this.colPrintImage3.ReadOnly = true;
            this.colPrintImage3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPrintImage3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPrintImage3.Width = 18;
            // 
            // colPrintText4
            // 
            this.colPrintText4.HeaderText = "";
            this.colPrintText4.Name = "TDmPA3QkuR";
            this.colPrintText4.ReadOnly = true;
            this.colPrintText4.Width = 32;
            // 
            // colPrintImage4
            // 
            this.colPrintImage4.HeaderText = "";
            this.colPrintImage4.Name = "prZPrXR7lX";
            this.colPrintImage4.ReadOnly = true;
            this.colPrintImage4.Width = 11;
            // 
            // colPrintText5
            // 
            this.colPrintText5.HeaderText = "";
            this.colPrintText5.Name = "UWQPNvOT5b";
            this.colPrintText5.ReadOnly = true;
            this.colPrintText5.Width = 10;
            // 
            // colPrintMeterBarcode
            // 
            this.colPrintMeterBarcode.HeaderText = "电能表条码";
            this.colPrintMeterBarcode.Name = "MroPpt4nR7";
            this.colPrintMeterBarcode.ReadOnly = true;
            this.colPrintMeterBarcode.Width = 88;
            // 
            // colPrintBookName
            // 
            printBookNameStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colPrintBookName.DefaultCellStyle = printBookNameStyle;
            this.colPrintBookName.HeaderText = "台区表册名称";
            this.colPrintBookName.Name = "KUEPE2Pqxx";
            this.colPrintBookName.ReadOnly = true;
            this.colPrintBookName.Width = 230;
            // 
            // colPrintBookNo
            // 
            this.colPrintBookNo.HeaderText = "台区表册编号";
            this.colPrintBookNo.Name = "fQ7PP6b4D7";
            this.colPrintBookNo.ReadOnly = true;
            this.colPrintBookNo.Width = 113;
            // 
            // colPrintMeterIndex
            // 
            this.colPrintMeterIndex.HeaderText = "电能表序号";
            this.colPrintMeterIndex.Name = "WvePl1p6nF";
            this.colPrintMeterIndex.ReadOnly = true;
            this.colPrintMeterIndex.Visible = false;
            // 
            // colPrintRowId
            // 
            this.colPrintRowId.HeaderText = "行ID";
            this.colPrintRowId.Name = "ePwPaH1WJI";
            this.colPrintRowId.ReadOnly = true;
            this.colPrintRowId.Visible = false;
            // 
            // colPrintBookId
            // 
            this.colPrintBookId.HeaderText = "台区表册ID";
            this.colPrintBookId.Name = "uGRPMi87MD";
            this.colPrintBookId.ReadOnly = true;
            this.colPrintBookId.Visible = false;
            // 
            // colPrintFilePath
            // 
            this.colPrintFilePath.HeaderText = "文件存储路径";
            this.colPrintFilePath.Name = "APRPZPsMpg";
            this.colPrintFilePath.ReadOnly = true;
            this.colPrintFilePath.Visible = false;
            // 
            // colPrintText6
            // 
            this.colPrintText6.HeaderText = "";
            this.colPrintText6.Name = "rl6P7UxSeV";
            this.colPrintText6.ReadOnly = true;
            // 
            // colPrintPrinter
            // 
            this.colPrintPrinter.HeaderText = "打印机";
            this.colPrintPrinter.Name = "PnmPHmBKsS";
            this.colPrintPrinter.ReadOnly = true;
            this.colPrintPrinter.Visible = false;
            // 
            // dgvStationStaffInfo
            // 
            this.dgvStationStaffInfo.AllowUserToAddRows = false;
            this.dgvStationStaffInfo.AllowUserToDeleteRows = false;
            this.dgvStationStaffInfo.AutoGenerateColumns = false;
            this.dgvStationStaffInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvStationStaffInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColStationStaffNo,
            this.ColStationStaffPhone,
            this.ColStationStaffName,
            this.ColStationStaffPosType,
            this.ColStationStaffPosTypeValue,
            this.ColStationStaffPass,
            this.ColStationStaffPassShow,
            this.ColStationStaffPermission,
            this.ColStationStaffStation,
            this.ColStationStaffAddress,
            this.ColStationStaffTel,
            this.ColStationStaffIsEnable,
            this.ColStationStaffUseState,
            this.ColStationStaffHisture,
            this.ColStationStaffPhoto,
            this.ColStationStaffIsModifyPassword});
            this.dgvStationStaffInfo.Location = new System.Drawing.Point(0, 29);
            this.dgvStationStaffInfo.Name = "dgvStationStaffInfo";
            this.dgvStationStaffInfo.RowHeadersVisible = false;
            this.dgvStationStaffInfo.RowTemplate.Height = 45;
            this.dgvStationStaffInfo.Size = new System.Drawing.Size(1014, 175);
            // 
            // ColStationStaffNo
            // 
            this.ColStationStaffNo.HeaderText = "序号";
            this.ColStationStaffNo.Name = "ColStationStaffNo";
            this.ColStationStaffNo.Width = 50;
            // 
            // ColStationStaffPhone
            // 
            this.ColStationStaffPhone.DataPropertyName = "StaffEeid";
            this.ColStationStaffPhone.HeaderText = "";
            this.ColStationStaffPhone.Name = "ColStationStaffPhone";
            this.ColStationStaffPhone.Visible = false;
            this.ColStationStaffPhone.Width = 60;
            // 
            // ColStationStaffName
            // 
            this.ColStationStaffName.DataPropertyName = "StaffName";
            this.ColStationStaffName.HeaderText = "姓名";
            this.ColStationStaffName.Name = "ColStationStaffName";
            this.ColStationStaffName.Width = 90;
            // 
            // ColStationStaffPosType
            // 
            this.ColStationStaffPosType.DataPropertyName = "StaffPostName";
            this.ColStationStaffPosType.HeaderText = "岗位";
            this.ColStationStaffPosType.Name = "ColStationStaffPosType";
            this.ColStationStaffPosType.Width = 80;
            // 
            // ColStationStaffPosTypeValue
            // 
            this.ColStationStaffPosTypeValue.DataPropertyName = "PositionType";
            this.ColStationStaffPosTypeValue.HeaderText = "";
            this.ColStationStaffPosTypeValue.Name = "ColStationStaffPosTypeValue";
            this.ColStationStaffPosTypeValue.Visible = false;
            this.ColStationStaffPosTypeValue.Width = 60;
            // 
            // ColStationStaffPass
            // 
            this.ColStationStaffPass.DataPropertyName = "Password";
            this.ColStationStaffPass.HeaderText = "";
            this.ColStationStaffPass.Name = "ColStationStaffPass";
            this.ColStationStaffPass.Visible = false;
            this.ColStationStaffPass.Width = 60;
            // 
            // ColStationStaffPassShow
            // 
            this.ColStationStaffPassShow.HeaderText = "";
            this.ColStationStaffPassShow.Name = "ColStationStaffPassShow";
            this.ColStationStaffPassShow.Visible = false;
            this.ColStationStaffPassShow.Width = 60;
            // 
            // ColStationStaffPermission
            // 
            this.ColStationStaffPermission.DataPropertyName = "ModulePermission";
            this.ColStationStaffPermission.HeaderText = "";
            this.ColStationStaffPermission.Name = "ColStationStaffPermission";
            this.ColStationStaffPermission.Visible = false;
            this.ColStationStaffPermission.Width = 60;
            // 
            // ColStationStaffStation
            // 
            this.ColStationStaffStation.DataPropertyName = "StationName";
            this.ColStationStaffStation.HeaderText = "网点";
            this.ColStationStaffStation.Name = "ColStationStaffStation";
            this.ColStationStaffStation.Width = 120;
            // 
            // ColStationStaffAddress
            // 
            this.ColStationStaffAddress.DataPropertyName = "StationAddress";
            this.ColStationStaffAddress.HeaderText = "地址";
            this.ColStationStaffAddress.Name = "ColStationStaffAddress";
            this.ColStationStaffAddress.Width = 220;
            // 
            // ColStationStaffTel
            // 
            this.ColStationStaffTel.DataPropertyName = "StationPhone";
            this.ColStationStaffTel.HeaderText = "网点电话";
            this.ColStationStaffTel.Name = "ColStationStaffTel";
            this.ColStationStaffTel.Width = 120;
            // 
            // ColStationStaffIsEnable
            // 
            this.ColStationStaffIsEnable.DataPropertyName = "IsEnabled";
            this.ColStationStaffIsEnable.HeaderText = "启用";
            this.ColStationStaffIsEnable.Name = "ColStationStaffIsEnable";
            this.ColStationStaffIsEnable.Width = 60;
            // 
            // ColStationStaffUseState
            // 
            this.ColStationStaffUseState.HeaderText = "";
            this.ColStationStaffUseState.Name = "ColStationStaffUseState";
            this.ColStationStaffUseState.Visible = false;
            this.ColStationStaffUseState.Width = 60;
            // 
            // ColStationStaffHisture
            // 
            this.ColStationStaffHisture.HeaderText = "";
            this.ColStationStaffHisture.Name = "ColStationStaffHisture";
            this.ColStationStaffHisture.Visible = false;
            this.ColStationStaffHisture.Width = 60;
            // 
            // ColStationStaffPhoto
            // 
            this.ColStationStaffPhoto.HeaderText = "";
            this.ColStationStaffPhoto.Name = "ColStationStaffPhoto";
            this.ColStationStaffPhoto.Visible = false;
            this.ColStationStaffPhoto.Width = 60;
            // 
            // ColStationStaffIsModifyPassword
            // 
            this.ColStationStaffIsModifyPassword.DataPropertyName = "IsModifyPassword";
            this.ColStationStaffIsModifyPassword.HeaderText = "";
            this.ColStationStaffIsModifyPassword.Name = "ColStationStaffIsModifyPassword";
            this.ColStationStaffIsModifyPassword.Visible = false;
            this.ColStationStaffIsModifyPassword.Width = 60;
            // 
            // dgvRegisteInfo
            // 
            this.dgvRegisteInfo.AllowUserToAddRows = false;
            this.dgvRegisteInfo.AllowUserToDeleteRows = false;
            this.dgvRegisteInfo.AutoGenerateColumns = false;
            this.dgvRegisteInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvRegisteInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColNO,
            this.ColStaffEeid,
            this.ColStaffId,
            this.ColStaffName,
            this.ColStaffPostName,
            this.ColPositionType,
            this.ColPositionTypeMarket,
            this.ColPhone,
            this.ColStaffPhoto,
            this.ColStaffPassword,
            this.ColIsModifyPassword,
            this.ColStaffPasswordShow,
            this.ColStaffPwdImage,
            this.ColGDUsed,
            this.ColGDHisture});
            this.dgvRegisteInfo.Location = new System.Drawing.Point(0, 236);
            this.dgvRegisteInfo.Name = "dgvRegisteInfo";
            this.dgvRegisteInfo.RowHeadersVisible = false;
            this.dgvRegisteInfo.RowTemplate.Height = 45;
            this.dgvRegisteInfo.Size = new System.Drawing.Size(1014, 150);
            // 
            // ColNO
            // 
            this.ColNO.HeaderText = "序号";
            this.ColNO.Name = "ColNO";
            this.ColNO.Width = 50;
            // 
            // ColStaffEeid
            // 
            this.ColStaffEeid.DataPropertyName = "StaffEeid";
            this.ColStaffEeid.HeaderText = "";
            this.ColStaffEeid.Name = "ColStaffEeid";
            this.ColStaffEeid.Visible = false;
            this.ColStaffEeid.Width = 60;
            // 
            // ColStaffId
            // 
            this.ColStaffId.DataPropertyName = "StaffId";
            this.ColStaffId.HeaderText = "员工号";
            this.ColStaffId.Name = "ColStaffId";
            this.ColStaffId.Width = 80;
            // 
            // ColStaffName
            // 
            this.ColStaffName.DataPropertyName = "StaffName";
            this.ColStaffName.HeaderText = "姓名";
            this.ColStaffName.Name = "ColStaffName";
            this.ColStaffName.Width = 100;
            // 
            // ColStaffPostName
            // 
            this.ColStaffPostName.DataPropertyName = "StaffPostName";
            this.ColStaffPostName.HeaderText = "岗位";
            this.ColStaffPostName.Name = "ColStaffPostName";
            this.ColStaffPostName.Width = 100;
            // 
            // ColPositionType
            // 
            this.ColPositionType.DataPropertyName = "PositionType";
            this.ColPositionType.HeaderText = "";
            this.ColPositionType.Name = "ColPositionType";
            this.ColPositionType.Visible = false;
            this.ColPositionType.Width = 60;
            // 
            // ColPositionTypeMarket
            // 
            this.ColPositionTypeMarket.HeaderText = "职位";
            this.ColPositionTypeMarket.Name = "ColPositionTypeMarket";
            this.ColPositionTypeMarket.Width = 80;
            // 
            // ColPhone
            // 
            this.ColPhone.HeaderText = "电话";
            this.ColPhone.Name = "ColPhone";
            this.ColPhone.Width = 110;
            // 
            // ColStaffPhoto
            // 
            this.ColStaffPhoto.DefaultCellStyle.NullValue = null;
            this.ColStaffPhoto.HeaderText = "";
            this.ColStaffPhoto.Name = "ColStaffPhoto";
            this.ColStaffPhoto.Width = 40;
            // 
            // ColStaffPassword
            // 
            this.ColStaffPassword.DataPropertyName = "Password";
            this.ColStaffPassword.HeaderText = "";
            this.ColStaffPassword.Name = "ColStaffPassword";
            this.ColStaffPassword.Visible = false;
            this.ColStaffPassword.Width = 60;
            // 
            // ColIsModifyPassword
            // 
            this.ColIsModifyPassword.DataPropertyName = "IsModifyPassword";
            this.ColIsModifyPassword.HeaderText = "";
            this.ColIsModifyPassword.Name = "ColIsModifyPassword";
            this.ColIsModifyPassword.Visible = false;
            this.ColIsModifyPassword.Width = 60;
            // 
            // ColStaffPasswordShow
            // 
            this.ColStaffPasswordShow.HeaderText = "密码";
            this.ColStaffPasswordShow.Name = "ColStaffPasswordShow";
            this.ColStaffPasswordShow.Width = 90;
            // 
            // ColStaffPwdImage
            // 
            this.ColStaffPwdImage.DefaultCellStyle.NullValue = null;
            this.ColStaffPwdImage.HeaderText = "";
            this.ColStaffPwdImage.Name = "ColStaffPwdImage";
            this.ColStaffPwdImage.Width = 40;
            // 
            // ColGDUsed
            // 
            this.ColGDUsed.HeaderText = "";
            this.ColGDUsed.Name = "ColGDUsed";
            this.ColGDUsed.Visible = false;
            this.ColGDUsed.Width = 60;
            // 
            // ColGDHisture
            // 
            this.ColGDHisture.HeaderText = "";
            this.ColGDHisture.Name = "ColGDHisture";
            this.ColGDHisture.Visible = false;
            this.ColGDHisture.Width = 60;
            // 
            // btnAddStationStaffInfo
            // 
            this.btnAddStationStaffInfo.Location = new System.Drawing.Point(0, 206);
            this.btnAddStationStaffInfo.Name = "btnAddStationStaffInfo";
            this.btnAddStationStaffInfo.Size = new System.Drawing.Size(110, 26);
            this.btnAddStationStaffInfo.Text = "新增网点员工";
            // 
            // btnAddStaffInfo
            // 
            this.btnAddStaffInfo.Location = new System.Drawing.Point(0, 388);
            this.btnAddStaffInfo.Name = "btnAddStaffInfo";
            this.btnAddStaffInfo.Size = new System.Drawing.Size(110, 26);
            this.btnAddStaffInfo.Text = "新增员工";
            // 
            // dgvLeft
            // 
            this.dgvLeft.Name = "dgvLeft";
            // 
            // dgvCenter
            // 
            this.dgvCenter.Name = "dgvCenter";
            // 
            // UCRegisteContent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dgvStationStaffInfo);
            this.Controls.Add(this.btnAddStationStaffInfo);
            this.Controls.Add(this.dgvRegisteInfo);
            this.Controls.Add(this.btnAddStaffInfo);
            this.Controls.Add(this.tabManage);
            this.Controls.Add(this.tabPrint);
            this.Controls.Add(this.btnViewAbnormal);
            this.Controls.Add(this.linkViewPrintRecords);
            this.Controls.Add(this.panelContainer);
            this.Name = "UCRegisteContent";
            this.Size = new System.Drawing.Size(1014, 416);
            this.panelManage.ResumeLayout(false);
            this.panelManageContent.ResumeLayout(false);
            this.panelManageContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvManage)).EndInit();
            this.panelPrint.ResumeLayout(false);
            this.panelPrintContent.ResumeLayout(false);
            this.panelPrintContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStationStaffInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegisteInfo)).EndInit();
            this.panelContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ee56ControlLib.XColorPanel panelManage;
        private ee56ControlLib.XColorPanel panelManageContent;
        private ee56ControlLib.TabMenuButton tabManage;
        private ee56ControlLib.XColorPanel panelContainer;
        private System.Windows.Forms.LinkLabel linkViewPrintRecords;
        private ee56ControlLib.XColorPanel panelPrint;
        private ee56ControlLib.TabMenuButton tabPrint;
        private ee56ControlLib.XColorPanel panelPrintContent;
        private System.Windows.Forms.Label lblManageTime;
        private ee56ControlLib.XShadowButton btnManageSelectAll;
        private ee56ControlLib.XDataGridViewBase dgvManage;
        private ee56ControlLib.XShadowButton btnReturn;
        private System.Windows.Forms.Label lblManageTemplate;
        private System.Windows.Forms.Label lblPrintTime;
        private ee56ControlLib.XShadowButton btnPrintUnselectAll;
        private ee56ControlLib.XShadowButton btnPrintSelectAll;
        private ee56ControlLib.XShadowButton btnPrint;
        private System.Windows.Forms.Label lblPrintTemplate;
        private ee56ControlLib.XDataGridViewBase dgvPrint;
        private ee56ControlLib.XShadowButton btnViewAbnormal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintAreaCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintSegmentCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintSegmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintTemplateId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintText1;
        private System.Windows.Forms.DataGridViewImageColumn colPrintImage1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintText2;
        private System.Windows.Forms.DataGridViewImageColumn colPrintImage2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintText3;
        private System.Windows.Forms.DataGridViewImageColumn colPrintImage3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintText4;
        private System.Windows.Forms.DataGridViewImageColumn colPrintImage4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintText5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintMeterBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintBookName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintBookNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintMeterIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintRowId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintBookId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintFilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintText6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintPrinter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManageCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManageIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManageAreaCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManageSegmentCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManageSegmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManageText1;
        private System.Windows.Forms.DataGridViewImageColumn colManageImage1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManageText2;
        private System.Windows.Forms.DataGridViewImageColumn colManageImage2;
        private System.Windows.Forms.DataGridViewLinkColumn colManageLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManageCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManageHidden1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManageHidden2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManageRegisterId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManageRowId;
        private ee56ControlLib.XDataGridViewBase dgvStationStaffInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffPosType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffPosTypeValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffPass;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffPassShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffPermission;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffIsEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffUseState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffHisture;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffPhoto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStationStaffIsModifyPassword;
        private ee56ControlLib.XDataGridViewBase dgvRegisteInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStaffEeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStaffId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStaffName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStaffPostName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPositionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPositionTypeMarket;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPhone;
        private System.Windows.Forms.DataGridViewImageColumn ColStaffPhoto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStaffPassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsModifyPassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStaffPasswordShow;
        private System.Windows.Forms.DataGridViewImageColumn ColStaffPwdImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGDUsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGDHisture;
        private ee56ControlLib.XShadowButton btnAddStationStaffInfo;
        private ee56ControlLib.XShadowButton btnAddStaffInfo;
        private ee56ControlLib.XDataGridViewBase dgvLeft;
        private ee56ControlLib.XDataGridViewBase dgvCenter;
    }
}
