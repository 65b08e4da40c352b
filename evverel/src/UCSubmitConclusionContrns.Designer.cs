namespace evverel {
    using System;
    
    public partial class UCSubmitConclusionContrns : UCContentControl {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSubmitConclusionContrns));
            this.label2 = new System.Windows.Forms.Label();
            this.xColorPanel3 = new ee56ControlLib.XColorPanel();
            this.LbErrorTip = new System.Windows.Forms.Label();
            this.xShadowButton1 = new ee56ControlLib.XShadowButton();
            this.xDataGridViewBase1 = new ee56ControlLib.XDataGridViewBase();
            this.appointmentNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QRCodeImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.ApplyDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.examCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.examinationDescription = new System.Windows.Forms.DataGridViewLinkColumn();
            this.customerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.examSite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agent1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExaminationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerTypeDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn7 = new ee56ControlLib.DataGridViewDisableCheckBoxColumn();
            this.客户类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.客户分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvYYKS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvContactTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApplyNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocalSystemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExternalSystemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExternalRecordCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QrForeColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QrBackColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AppointmentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OtherContactTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackageDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xColorPanel1 = new ee56ControlLib.XColorPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.ddlSearchType = new ee56ControlLib.XTextBoxDropDownList();
            this.qfrom = new ee56ControlLib.CalendarPicker();
            this.label4 = new System.Windows.Forms.Label();
            this.qto = new ee56ControlLib.CalendarPicker();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new ee56ControlLib.XShadowButton();
            this.xColorPanel2 = new ee56ControlLib.XColorPanel();
            this.tabItemButton1 = new ee56ControlLib.TabItemButton();
            this.TeItemBtnFreeWords = new ee56ControlLib.TabItemButton();
            this.TabItemDocument = new ee56ControlLib.TabItemButton();
            this.TabItemOccHistory = new ee56ControlLib.TabItemButton();
            this.TabItemGeneralHistory = new ee56ControlLib.TabItemButton();
            this.TeItemBtnFinalExaSreportList = new ee56ControlLib.TabItemButton();
            this.xColorPanel4 = new ee56ControlLib.XColorPanel();
            ((System.Windows.Forms.Control)this.xColorPanel3).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGridViewBase1)).BeginInit();
            ((System.Windows.Forms.Control)this.xColorPanel1).SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.Windows.Forms.Control)this.xColorPanel2).SuspendLayout();
            ((System.Windows.Forms.Control)this.xColorPanel4).SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "操作提示:";
            // 
            // xColorPanel3
            // 
            this.xColorPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xColorPanel3.Angle = 90;
            this.xColorPanel3.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(215)))), ((int)(((byte)(159)))));
            this.xColorPanel3.Controls.Add(this.xShadowButton1);
            this.xColorPanel3.isMouseWheelEnabled = true;
            this.xColorPanel3.IsTopBorderDraw = true;
            this.xColorPanel3.Location = new System.Drawing.Point(130, 432);
            this.xColorPanel3.Name = "xColorPanel3";
            this.xColorPanel3.Radius = 0;
            this.xColorPanel3.Size = new System.Drawing.Size(881, 37);
            this.xColorPanel3.TabIndex = 7;
            this.xColorPanel3.TopColor = System.Drawing.Color.Empty;
            // 
            // LbErrorTip
            // 
            this.LbErrorTip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LbErrorTip.AutoEllipsis = true;
            this.LbErrorTip.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LbErrorTip.ForeColor = System.Drawing.Color.Red;
            this.LbErrorTip.Location = new System.Drawing.Point(594, 11);
            this.LbErrorTip.Name = "LbErrorTip";
            this.LbErrorTip.Size = new System.Drawing.Size(281, 20);
            this.LbErrorTip.TabIndex = 166;
            this.LbErrorTip.Text = "体检进度操作，请将光标移动到行记录查看！";
            this.LbErrorTip.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.LbErrorTip.Visible = false;
            // 
            // xShadowButton1
            // 
            this.xShadowButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xShadowButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.xShadowButton1.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.xShadowButton1.ButtonImage = null;
            this.xShadowButton1.EnableBorderColor = System.Drawing.Color.Empty;
            this.xShadowButton1.EnabledBottomColor = System.Drawing.Color.Empty;
            this.xShadowButton1.EnabledTopColor = System.Drawing.Color.Empty;
            this.xShadowButton1.IsAllBtnEnabled = true;
            this.xShadowButton1.IsRightAngle = true;
            this.xShadowButton1.LeftOrRight = false;
            this.xShadowButton1.Location = new System.Drawing.Point(807, 7);
            this.xShadowButton1.Name = "xShadowButton1";
            this.xShadowButton1.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.xShadowButton1.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.xShadowButton1.SelectFontColor = System.Drawing.Color.Empty;
            this.xShadowButton1.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xShadowButton1.Size = new System.Drawing.Size(67, 24);
            this.xShadowButton1.TabIndex = 0;
            this.xShadowButton1.Text = "完成";
            this.xShadowButton1.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xShadowButton1.UseVisualStyleBackColor = true;
            this.xShadowButton1.Click += new System.EventHandler(this.xShadowButton1_Click);
            // 
            // xDataGridViewBase1
            // 
            this.xDataGridViewBase1.AllowUserToAddRows = false;
            this.xDataGridViewBase1.AllowUserToDeleteRows = false;
            this.xDataGridViewBase1.AllowUserToResizeRows = false;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.xDataGridViewBase1.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            this.xDataGridViewBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGridViewBase1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGridViewBase1.BackgroundColor = System.Drawing.Color.White;
            this.xDataGridViewBase1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xDataGridViewBase1.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.xDataGridViewBase1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.xDataGridViewBase1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xDataGridViewBase1.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.xDataGridViewBase1.ColumnHeaderColor = System.Drawing.Color.White;
            this.xDataGridViewBase1.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xDataGridViewBase1.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle2;
            this.xDataGridViewBase1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGridViewBase1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.appointmentNumber,
            this.QRCodeImg,
            this.ApplyDate,
            this.examCode,
            this.examinationDescription,
            this.customerName,
            this.examSite,
            this.companyName,
            this.agent,
            this.agent1,
            this.sourceChannel,
            this.ExaminationType,
            this.GroupID,
            this.customerTypeDescription,
            this.customerSex,
            this.dataGridViewCheckBoxColumn7,
            this.客户类型,
            this.客户分类,
            this.dgvYYKS,
            this.dgvContactTel,
            this.DataSource,
            this.ApplyNumber,
            this.LocalSystemCode,
            this.ExternalSystemCode,
            this.ExternalRecordCode,
            this.QrForeColor,
            this.QrBackColor,
            this.IDCard,
            this.AppointmentType,
            this.Email,
            this.OtherContactTel,
            this.PackageDetail});
            this.xDataGridViewBase1.ColumnSplitLineColor = System.Drawing.Color.Empty;
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xDataGridViewBase1.DefaultCellStyle = DataGridViewCellStyle3;
            this.xDataGridViewBase1.EnableHeadersVisualStyles = false;
            this.xDataGridViewBase1.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.xDataGridViewBase1.GroupRowColor = System.Drawing.Color.LightGray;
            this.xDataGridViewBase1.IsDescendingSorted = false;
            this.xDataGridViewBase1.IsDisplayBackgroundImage = false;
            this.xDataGridViewBase1.IsRowSeparate = false;
            this.xDataGridViewBase1.IsSelectFullRow = false;
            this.xDataGridViewBase1.IsShowAsSimpleStyle = false;
            this.xDataGridViewBase1.IsShowEmptyTip = false;
            this.xDataGridViewBase1.IsShowLoading = false;
            this.xDataGridViewBase1.IsSplitColumnContent = false;
            this.xDataGridViewBase1.ListGroupRow = null;
            this.xDataGridViewBase1.Location = new System.Drawing.Point(130, 45);
            this.xDataGridViewBase1.Name = "xDataGridViewBase1";
            this.xDataGridViewBase1.ReadOnly = true;
            this.xDataGridViewBase1.RowHeadersVisible = false;
            this.xDataGridViewBase1.RowTemplate.Height = 23;
            this.xDataGridViewBase1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xDataGridViewBase1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGridViewBase1.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.xDataGridViewBase1.Size = new System.Drawing.Size(881, 359);
            this.xDataGridViewBase1.SortedColumnIndex = -1;
            this.xDataGridViewBase1.TabIndex = 6;
            this.xDataGridViewBase1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xDataGridViewBase1_CellClick);
            this.xDataGridViewBase1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xDataGridViewBase1_CellContentClick);
            this.xDataGridViewBase1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.xDataGridViewBase1_DataBindingComplete);
            // 
            // appointmentNumber
            // 
            this.appointmentNumber.FillWeight = 72.02683F;
            this.appointmentNumber.HeaderText = "预约号";
            this.appointmentNumber.Name = "appointmentNumber";
            this.appointmentNumber.ReadOnly = true;
            // 
            // QRCodeImg
            // 
            this.QRCodeImg.HeaderText = "二维码";
            this.QRCodeImg.Name = "QRCodeImg";
            this.QRCodeImg.ReadOnly = true;
            this.QRCodeImg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QRCodeImg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.QRCodeImg.Visible = false;
            // 
            // ApplyDate
            // 
            this.ApplyDate.FillWeight = 72.02683F;
            this.ApplyDate.HeaderText = "体检日期";
            this.ApplyDate.Name = "ApplyDate";
            this.ApplyDate.ReadOnly = true;
            // 
            // examCode
            // 
            this.examCode.FillWeight = 72.02683F;
            this.examCode.HeaderText = "体检编号";
            this.examCode.Name = "examCode";
            this.examCode.ReadOnly = true;
            // 
            // examinationDescription
            // 
            this.examinationDescription.FillWeight = 72.02683F;
            this.examinationDescription.HeaderText = "套餐名称";
            this.examinationDescription.Name = "examinationDescription";
            this.examinationDescription.ReadOnly = true;
            this.examinationDescription.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.examinationDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // customerName
            // 
            this.customerName.FillWeight = 72.02683F;
            this.customerName.HeaderText = "受检人";
            this.customerName.Name = "customerName";
            this.customerName.ReadOnly = true;
            // 
            // examSite
            // 
            this.examSite.FillWeight = 72.02683F;
            this.examSite.HeaderText = "体检中心";
            this.examSite.Name = "examSite";
            this.examSite.ReadOnly = true;
            // 
            // companyName
            // 
            this.companyName.FillWeight = 72.02683F;
            this.companyName.HeaderText = "客户单位";
            this.companyName.Name = "companyName";
            this.companyName.ReadOnly = true;
            // 
            // agent
            // 
            this.agent.FillWeight = 72.02683F;
            this.agent.HeaderText = "代检代总检";
            this.agent.Name = "agent";
            this.agent.ReadOnly = true;
            // 
            // agent1
            // 
            this.agent1.FillWeight = 72.02683F;
            this.agent1.HeaderText = "总检医生";
            this.agent1.Name = "agent1";
            this.agent1.ReadOnly = true;
            // 
            // sourceChannel
            // 
            this.sourceChannel.FillWeight = 72.02683F;
            this.sourceChannel.HeaderText = "渠道来源";
            this.sourceChannel.Name = "sourceChannel";
            this.sourceChannel.ReadOnly = true;
            // 
            // ExaminationType
            // 
            this.ExaminationType.FillWeight = 72.02683F;
            this.ExaminationType.HeaderText = "体检类型";
            this.ExaminationType.Name = "ExaminationType";
            this.ExaminationType.ReadOnly = true;
            // 
            // GroupID
            // 
            this.GroupID.FillWeight = 72.02683F;
            this.GroupID.HeaderText = "团队编号";
            this.GroupID.Name = "GroupID";
            this.GroupID.ReadOnly = true;
            // 
            // customerTypeDescription
            // 
            this.customerTypeDescription.FillWeight = 72.02683F;
            this.customerTypeDescription.HeaderText = "客户类型";
            this.customerTypeDescription.Name = "customerTypeDescription";
            this.customerTypeDescription.ReadOnly = true;
            // 
            // customerSex
            // 
            this.customerSex.FillWeight = 72.02683F;
            this.customerSex.HeaderText = "性别";
            this.customerSex.Name = "customerSex";
            this.customerSex.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn7
            // 
            this.dataGridViewCheckBoxColumn7.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridViewCheckBoxColumn7.CheckBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(128)))), ((int)(((byte)(135)))));
            this.dataGridViewCheckBoxColumn7.CheckColor = System.Drawing.Color.ForestGreen;
            this.dataGridViewCheckBoxColumn7.EnabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(211)))));
            this.dataGridViewCheckBoxColumn7.FillWeight = 441.6244F;
            this.dataGridViewCheckBoxColumn7.HeaderText = "合约机构";
            this.dataGridViewCheckBoxColumn7.MinimumWidth = 30;
            this.dataGridViewCheckBoxColumn7.Name = "dataGridViewCheckBoxColumn7";
            this.dataGridViewCheckBoxColumn7.ReadOnly = true;
            this.dataGridViewCheckBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // 客户类型
            // 
            this.客户类型.HeaderText = "客户类型";
            this.客户类型.Name = "客户类型";
            this.客户类型.ReadOnly = true;
            this.客户类型.Visible = false;
            // 
            // 客户分类
            // 
            this.客户分类.HeaderText = "客户分类";
            this.客户分类.Name = "客户分类";
            this.客户分类.ReadOnly = true;
            this.客户分类.Visible = false;
            // 
            // dgvYYKS
            // 
            this.dgvYYKS.HeaderText = " ";
            this.dgvYYKS.Name = "dgvYYKS";
            this.dgvYYKS.ReadOnly = true;
            this.dgvYYKS.Visible = false;
            // 
            // dgvContactTel
            // 
            this.dgvContactTel.HeaderText = " ";
            this.dgvContactTel.Name = "dgvContactTel";
            this.dgvContactTel.ReadOnly = true;
            this.dgvContactTel.Visible = false;
            // 
            // DataSource
            // 
            this.DataSource.HeaderText = " ";
            this.DataSource.Name = "DataSource";
            this.DataSource.ReadOnly = true;
            this.DataSource.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataSource.Visible = false;
            // 
            // ApplyNumber
            // 
            this.ApplyNumber.HeaderText = " ";
            this.ApplyNumber.Name = "ApplyNumber";
            this.ApplyNumber.ReadOnly = true;
            this.ApplyNumber.Visible = false;
            // 
            // LocalSystemCode
            // 
            this.LocalSystemCode.HeaderText = " ";
            this.LocalSystemCode.Name = "LocalSystemCode";
            this.LocalSystemCode.ReadOnly = true;
            this.LocalSystemCode.Visible = false;
            // 
            // ExternalSystemCode
            // 
            this.ExternalSystemCode.HeaderText = " ";
            this.ExternalSystemCode.Name = "ExternalSystemCode";
            this.ExternalSystemCode.ReadOnly = true;
            this.ExternalSystemCode.Visible = false;
            // 
            // ExternalRecordCode
            // 
            this.ExternalRecordCode.HeaderText = " ";
            this.ExternalRecordCode.Name = "ExternalRecordCode";
            this.ExternalRecordCode.ReadOnly = true;
            this.ExternalRecordCode.Visible = false;
            // 
            // QrForeColor
            // 
            this.QrForeColor.HeaderText = " ";
            this.QrForeColor.Name = "QrForeColor";
            this.QrForeColor.ReadOnly = true;
            this.QrForeColor.Visible = false;
            // 
            // QrBackColor
            // 
            this.QrBackColor.HeaderText = " ";
            this.QrBackColor.Name = "QrBackColor";
            this.QrBackColor.ReadOnly = true;
            this.QrBackColor.Visible = false;
            // 
            // IDCard
            // 
            this.IDCard.HeaderText = " ";
            this.IDCard.Name = "IDCard";
            this.IDCard.ReadOnly = true;
            this.IDCard.Visible = false;
            // 
            // AppointmentType
            // 
            this.AppointmentType.HeaderText = "";
            this.AppointmentType.Name = "AppointmentType";
            this.AppointmentType.ReadOnly = true;
            this.AppointmentType.Visible = false;
            // 
            // Email
            // 
            this.Email.HeaderText = "";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            this.Email.Visible = false;
            // 
            // OtherContactTel
            // 
            this.OtherContactTel.HeaderText = "";
            this.OtherContactTel.Name = "OtherContactTel";
            this.OtherContactTel.ReadOnly = true;
            this.OtherContactTel.Visible = false;
            // 
            // PackageDetail
            // 
            this.PackageDetail.HeaderText = "";
            this.PackageDetail.Name = "PackageDetail";
            this.PackageDetail.ReadOnly = true;
            this.PackageDetail.Visible = false;
            // 
            // xColorPanel1
            // 
            this.xColorPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xColorPanel1.Angle = 90;
            this.xColorPanel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.xColorPanel1.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(208)))), ((int)(((byte)(233)))));
            this.xColorPanel1.Controls.Add(this.LbErrorTip);
            this.xColorPanel1.Controls.Add(this.flowLayoutPanel2);
            this.xColorPanel1.isMouseWheelEnabled = true;
            this.xColorPanel1.IsTopBorderDraw = true;
            this.xColorPanel1.Location = new System.Drawing.Point(130, 3);
            this.xColorPanel1.Name = "xColorPanel1";
            this.xColorPanel1.Radius = 0;
            this.xColorPanel1.Size = new System.Drawing.Size(881, 47);
            this.xColorPanel1.TabIndex = 5;
            this.xColorPanel1.TopColor = System.Drawing.Color.Empty;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label3);
            this.flowLayoutPanel2.Controls.Add(this.ddlSearchType);
            this.flowLayoutPanel2.Controls.Add(this.qfrom);
            this.flowLayoutPanel2.Controls.Add(this.label4);
            this.flowLayoutPanel2.Controls.Add(this.qto);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanel2.Controls.Add(this.button1);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 7);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(851, 31);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 8, 1, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "请选择状态";
            // 
            // ddlSearchType
            // 
            this.ddlSearchType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ddlSearchType.BackColor = System.Drawing.Color.Transparent;
            this.ddlSearchType.BorderColor = System.Drawing.Color.DarkGray;
            this.ddlSearchType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddlSearchType.dropDownAutoClose = true;
            this.ddlSearchType.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("ddlSearchType.DropDownButtonImage")));
            this.ddlSearchType.DropDownSize = new System.Drawing.Size(0, 0);
            this.ddlSearchType.EnableReadOnlyStyle = false;
            this.ddlSearchType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ddlSearchType.IsAllowDropDown = true;
            this.ddlSearchType.IsAlphaUcBilling = false;
            this.ddlSearchType.IsAlphForeColor = System.Drawing.Color.Black;
            this.ddlSearchType.IsAutoShowErrorTip = true;
            this.ddlSearchType.IsDefaultTextForSetItems = true;
            this.ddlSearchType.IsEnabled = true;
            this.ddlSearchType.IsMiddleVerticalAlign = true;
            this.ddlSearchType.IsShowDown = true;
            this.ddlSearchType.Location = new System.Drawing.Point(70, 5);
            this.ddlSearchType.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ddlSearchType.MaximumSize = new System.Drawing.Size(500, 21);
            this.ddlSearchType.MaxLength = 32767;
            this.ddlSearchType.Multiline = false;
            this.ddlSearchType.Name = "ddlSearchType";
            this.ddlSearchType.ReadOnly = true;
            this.ddlSearchType.SelectionStart = 0;
            this.ddlSearchType.SelectItemBackColor = System.Drawing.Color.SkyBlue;
            this.ddlSearchType.Size = new System.Drawing.Size(115, 21);
            this.ddlSearchType.TabIndex = 68;
            this.ddlSearchType.TextBorderColor = System.Drawing.Color.Empty;
            this.ddlSearchType.TextTips = "";
            this.ddlSearchType.UsePasswordChar = false;
            this.ddlSearchType.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // qfrom
            // 
            this.qfrom.BackColor = System.Drawing.Color.Transparent;
            this.qfrom.BoldDateList = null;
            this.qfrom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.qfrom.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.Dropdown;
            this.qfrom.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.YearMonthDay;
            this.qfrom.CurrentDate = new System.DateTime(2014, 9, 16, 11, 12, 22, 30);
            this.qfrom.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("qfrom.DropDownButtonImage")));
            this.qfrom.EnableReadOnlyStyle = false;
            this.qfrom.IsAlphaUcBilling = false;
            this.qfrom.IsAlphForeColor = System.Drawing.Color.Black;
            this.qfrom.IsAutoShowByText = true;
            this.qfrom.IsAutoShowErrorTip = true;
            this.qfrom.IsDropDownleftAlignment = true;
            this.qfrom.IsDropDownTopAlignment = false;
            this.qfrom.IsEnabled = true;
            this.qfrom.IsMiddleVerticalAlign = true;
            this.qfrom.Location = new System.Drawing.Point(191, 5);
            this.qfrom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.qfrom.MaxDate = null;
            this.qfrom.MaxLength = 32767;
            this.qfrom.MinDate = null;
            this.qfrom.Multiline = false;
            this.qfrom.Name = "qfrom";
            this.qfrom.ReadOnly = true;
            this.qfrom.SelectDate = new System.DateTime(((long)(0)));
            this.qfrom.SelectionStart = 0;
            this.qfrom.Size = new System.Drawing.Size(86, 21);
            this.qfrom.TabIndex = 2;
            this.qfrom.TextBorderColor = System.Drawing.Color.Empty;
            this.qfrom.TextTips = "";
            this.qfrom.UsePasswordChar = false;
            this.qfrom.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(280, 5);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 16);
            this.label4.TabIndex = 71;
            this.label4.Text = "到";
            // 
            // qto
            // 
            this.qto.BackColor = System.Drawing.Color.Transparent;
            this.qto.BoldDateList = null;
            this.qto.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.qto.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.Dropdown;
            this.qto.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.YearMonthDay;
            this.qto.CurrentDate = new System.DateTime(2014, 9, 16, 11, 27, 48, 214);
            this.qto.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("qto.DropDownButtonImage")));
            this.qto.EnableReadOnlyStyle = false;
            this.qto.IsAlphaUcBilling = false;
            this.qto.IsAlphForeColor = System.Drawing.Color.Black;
            this.qto.IsAutoShowByText = true;
            this.qto.IsAutoShowErrorTip = true;
            this.qto.IsDropDownleftAlignment = true;
            this.qto.IsDropDownTopAlignment = false;
            this.qto.IsEnabled = true;
            this.qto.IsMiddleVerticalAlign = true;
            this.qto.Location = new System.Drawing.Point(302, 5);
            this.qto.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.qto.MaxDate = null;
            this.qto.MaxLength = 32767;
            this.qto.MinDate = null;
            this.qto.Multiline = false;
            this.qto.Name = "qto";
            this.qto.ReadOnly = true;
            this.qto.SelectDate = new System.DateTime(((long)(0)));
            this.qto.SelectionStart = 0;
            this.qto.Size = new System.Drawing.Size(99, 21);
            this.qto.TabIndex = 4;
            this.qto.TextBorderColor = System.Drawing.Color.Empty;
            this.qto.TextTips = "";
            this.qto.UsePasswordChar = false;
            this.qto.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(404, 3);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(271, 26);
            this.flowLayoutPanel1.TabIndex = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "    ";
            // 
            // button1
            // 
            this.button1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.button1.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.button1.ButtonImage = null;
            this.button1.EnableBorderColor = System.Drawing.Color.Empty;
            this.button1.EnabledBottomColor = System.Drawing.Color.Empty;
            this.button1.EnabledTopColor = System.Drawing.Color.Empty;
            this.button1.IsAllBtnEnabled = true;
            this.button1.IsRightAngle = true;
            this.button1.LeftOrRight = false;
            this.button1.Location = new System.Drawing.Point(681, 5);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.button1.Name = "button1";
            this.button1.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.button1.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.button1.SelectFontColor = System.Drawing.Color.Empty;
            this.button1.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button1.Size = new System.Drawing.Size(52, 20);
            this.button1.TabIndex = 5;
            this.button1.Text = "搜索";
            this.button1.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // xColorPanel2
            // 
            this.xColorPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.xColorPanel2.Angle = 90;
            this.xColorPanel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.xColorPanel2.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel2.BorderColor = System.Drawing.Color.Gray;
            this.xColorPanel2.Controls.Add(this.tabItemButton1);
            this.xColorPanel2.Controls.Add(this.TeItemBtnFreeWords);
            this.xColorPanel2.Controls.Add(this.TabItemDocument);
            this.xColorPanel2.Controls.Add(this.TabItemOccHistory);
            this.xColorPanel2.Controls.Add(this.TabItemGeneralHistory);
            this.xColorPanel2.Controls.Add(this.TeItemBtnFinalExaSreportList);
            this.xColorPanel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.xColorPanel2.isMouseWheelEnabled = true;
            this.xColorPanel2.IsTopBorderDraw = true;
            this.xColorPanel2.Location = new System.Drawing.Point(2, 2);
            this.xColorPanel2.Name = "xColorPanel2";
            this.xColorPanel2.Radius = 0;
            this.xColorPanel2.Size = new System.Drawing.Size(121, 467);
            this.xColorPanel2.TabIndex = 4;
            this.xColorPanel2.TopColor = System.Drawing.Color.Empty;
            // 
            // tabItemButton1
            // 
            this.tabItemButton1.AutoEllipsis = true;
            this.tabItemButton1.BackColor = System.Drawing.Color.White;
            this.tabItemButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabItemButton1.DrawLeftLine = false;
            this.tabItemButton1.DrawRightLine = false;
            this.tabItemButton1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabItemButton1.ForeColor = System.Drawing.Color.Black;
            this.tabItemButton1.IsRightAngel = true;
            this.tabItemButton1.IsSwitchStyleOnClick = true;
            this.tabItemButton1.IsUseFromMessageStyle = false;
            this.tabItemButton1.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.tabItemButton1.Location = new System.Drawing.Point(3, 182);
            this.tabItemButton1.Name = "tabItemButton1";
            this.tabItemButton1.PerformTriangle = false;
            this.tabItemButton1.RightDrawLineColor = System.Drawing.Color.White;
            this.tabItemButton1.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(129)))), ((int)(((byte)(206)))));
            this.tabItemButton1.SelectedBorderColor = System.Drawing.Color.Empty;
            this.tabItemButton1.SelectedForeColor = System.Drawing.Color.White;
            this.tabItemButton1.SelectedImage = null;
            this.tabItemButton1.Size = new System.Drawing.Size(116, 30);
            this.tabItemButton1.TabIndex = 14;
            this.tabItemButton1.Text = "历史体检结论";
            this.tabItemButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabItemButton1.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.tabItemButton1.UnSelectedBorderColor = System.Drawing.Color.Empty;
            this.tabItemButton1.UnSelectedImage = null;
            this.tabItemButton1.UnSelectForeColor = System.Drawing.Color.Black;
            this.tabItemButton1.Click += new System.EventHandler(this.Tab_Click);
            // 
            // TeItemBtnFreeWords
            // 
            this.TeItemBtnFreeWords.AutoEllipsis = true;
            this.TeItemBtnFreeWords.BackColor = System.Drawing.Color.White;
            this.TeItemBtnFreeWords.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TeItemBtnFreeWords.DrawLeftLine = false;
            this.TeItemBtnFreeWords.DrawRightLine = false;
            this.TeItemBtnFreeWords.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TeItemBtnFreeWords.ForeColor = System.Drawing.Color.Black;
            this.TeItemBtnFreeWords.IsRightAngel = true;
            this.TeItemBtnFreeWords.IsSwitchStyleOnClick = true;
            this.TeItemBtnFreeWords.IsUseFromMessageStyle = false;
            this.TeItemBtnFreeWords.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.TeItemBtnFreeWords.Location = new System.Drawing.Point(3, 148);
            this.TeItemBtnFreeWords.Name = "TeItemBtnFreeWords";
            this.TeItemBtnFreeWords.PerformTriangle = false;
            this.TeItemBtnFreeWords.RightDrawLineColor = System.Drawing.Color.White;
            this.TeItemBtnFreeWords.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(129)))), ((int)(((byte)(206)))));
            this.TeItemBtnFreeWords.SelectedBorderColor = System.Drawing.Color.White;
            this.TeItemBtnFreeWords.SelectedForeColor = System.Drawing.Color.White;
            this.TeItemBtnFreeWords.SelectedImage = null;
            this.TeItemBtnFreeWords.Size = new System.Drawing.Size(116, 30);
            this.TeItemBtnFreeWords.TabIndex = 13;
            this.TeItemBtnFreeWords.Text = "小结健康指导";
            this.TeItemBtnFreeWords.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TeItemBtnFreeWords.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.TeItemBtnFreeWords.UnSelectedBorderColor = System.Drawing.Color.Empty;
            this.TeItemBtnFreeWords.UnSelectedImage = null;
            this.TeItemBtnFreeWords.UnSelectForeColor = System.Drawing.Color.Black;
            this.TeItemBtnFreeWords.Click += new System.EventHandler(this.Tab_Click);
            // 
            // TabItemDocument
            // 
            this.TabItemDocument.AutoEllipsis = true;
            this.TabItemDocument.BackColor = System.Drawing.Color.White;
            this.TabItemDocument.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TabItemDocument.DrawLeftLine = false;
            this.TabItemDocument.DrawRightLine = false;
            this.TabItemDocument.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabItemDocument.ForeColor = System.Drawing.Color.Black;
            this.TabItemDocument.IsRightAngel = true;
            this.TabItemDocument.IsSwitchStyleOnClick = true;
            this.TabItemDocument.IsUseFromMessageStyle = false;
            this.TabItemDocument.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.TabItemDocument.Location = new System.Drawing.Point(3, 114);
            this.TabItemDocument.Name = "TabItemDocument";
            this.TabItemDocument.PerformTriangle = false;
            this.TabItemDocument.RightDrawLineColor = System.Drawing.Color.White;
            this.TabItemDocument.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(129)))), ((int)(((byte)(206)))));
            this.TabItemDocument.SelectedBorderColor = System.Drawing.Color.White;
            this.TabItemDocument.SelectedForeColor = System.Drawing.Color.White;
            this.TabItemDocument.SelectedImage = null;
            this.TabItemDocument.Size = new System.Drawing.Size(116, 30);
            this.TabItemDocument.TabIndex = 13;
            this.TabItemDocument.Text = "检后建议";
            this.TabItemDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabItemDocument.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.TabItemDocument.UnSelectedBorderColor = System.Drawing.Color.Empty;
            this.TabItemDocument.UnSelectedImage = null;
            this.TabItemDocument.UnSelectForeColor = System.Drawing.Color.Black;
            this.TabItemDocument.Click += new System.EventHandler(this.Tab_Click);
            // 
            // TabItemOccHistory
            // 
            this.TabItemOccHistory.AutoEllipsis = true;
            this.TabItemOccHistory.BackColor = System.Drawing.Color.White;
            this.TabItemOccHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TabItemOccHistory.DrawLeftLine = false;
            this.TabItemOccHistory.DrawRightLine = false;
            this.TabItemOccHistory.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabItemOccHistory.ForeColor = System.Drawing.Color.Black;
            this.TabItemOccHistory.IsRightAngel = true;
            this.TabItemOccHistory.IsSwitchStyleOnClick = true;
            this.TabItemOccHistory.IsUseFromMessageStyle = false;
            this.TabItemOccHistory.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.TabItemOccHistory.Location = new System.Drawing.Point(3, 80);
            this.TabItemOccHistory.Name = "TabItemOccHistory";
            this.TabItemOccHistory.PerformTriangle = false;
            this.TabItemOccHistory.RightDrawLineColor = System.Drawing.Color.White;
            this.TabItemOccHistory.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(129)))), ((int)(((byte)(206)))));
            this.TabItemOccHistory.SelectedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(129)))), ((int)(((byte)(206)))));
            this.TabItemOccHistory.SelectedForeColor = System.Drawing.Color.White;
            this.TabItemOccHistory.SelectedImage = null;
            this.TabItemOccHistory.Size = new System.Drawing.Size(116, 30);
            this.TabItemOccHistory.TabIndex = 13;
            this.TabItemOccHistory.Text = "职业史";
            this.TabItemOccHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabItemOccHistory.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.TabItemOccHistory.UnSelectedBorderColor = System.Drawing.Color.Empty;
            this.TabItemOccHistory.UnSelectedImage = null;
            this.TabItemOccHistory.UnSelectForeColor = System.Drawing.Color.Black;
            this.TabItemOccHistory.Click += new System.EventHandler(this.Tab_Click);
            // 
            // TabItemGeneralHistory
            // 
            this.TabItemGeneralHistory.AutoEllipsis = true;
            this.TabItemGeneralHistory.BackColor = System.Drawing.Color.White;
            this.TabItemGeneralHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TabItemGeneralHistory.DrawLeftLine = false;
            this.TabItemGeneralHistory.DrawRightLine = false;
            this.TabItemGeneralHistory.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabItemGeneralHistory.ForeColor = System.Drawing.Color.Black;
            this.TabItemGeneralHistory.IsRightAngel = true;
            this.TabItemGeneralHistory.IsSwitchStyleOnClick = true;
            this.TabItemGeneralHistory.IsUseFromMessageStyle = false;
            this.TabItemGeneralHistory.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.TabItemGeneralHistory.Location = new System.Drawing.Point(3, 46);
            this.TabItemGeneralHistory.Name = "TabItemGeneralHistory";
            this.TabItemGeneralHistory.PerformTriangle = false;
            this.TabItemGeneralHistory.RightDrawLineColor = System.Drawing.Color.White;
            this.TabItemGeneralHistory.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(129)))), ((int)(((byte)(206)))));
            this.TabItemGeneralHistory.SelectedBorderColor = System.Drawing.Color.White;
            this.TabItemGeneralHistory.SelectedForeColor = System.Drawing.Color.White;
            this.TabItemGeneralHistory.SelectedImage = null;
            this.TabItemGeneralHistory.Size = new System.Drawing.Size(116, 30);
            this.TabItemGeneralHistory.TabIndex = 12;
            this.TabItemGeneralHistory.Text = "既往史、家族史、手术史、现病史";
            this.TabItemGeneralHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabItemGeneralHistory.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.TabItemGeneralHistory.UnSelectedBorderColor = System.Drawing.Color.Empty;
            this.TabItemGeneralHistory.UnSelectedImage = null;
            this.TabItemGeneralHistory.UnSelectForeColor = System.Drawing.Color.Black;
            this.TabItemGeneralHistory.Click += new System.EventHandler(this.Tab_Click);
            // 
            // TeItemBtnFinalExaSreportList
            // 
            this.TeItemBtnFinalExaSreportList.AutoEllipsis = true;
            this.TeItemBtnFinalExaSreportList.BackColor = System.Drawing.Color.White;
            this.TeItemBtnFinalExaSreportList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TeItemBtnFinalExaSreportList.DrawLeftLine = false;
            this.TeItemBtnFinalExaSreportList.DrawRightLine = false;
            this.TeItemBtnFinalExaSreportList.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TeItemBtnFinalExaSreportList.ForeColor = System.Drawing.Color.Black;
            this.TeItemBtnFinalExaSreportList.IsRightAngel = true;
            this.TeItemBtnFinalExaSreportList.IsSwitchStyleOnClick = true;
            this.TeItemBtnFinalExaSreportList.IsUseFromMessageStyle = false;
            this.TeItemBtnFinalExaSreportList.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.TeItemBtnFinalExaSreportList.Location = new System.Drawing.Point(3, 12);
            this.TeItemBtnFinalExaSreportList.Name = "TeItemBtnFinalExaSreportList";
            this.TeItemBtnFinalExaSreportList.PerformTriangle = false;
            this.TeItemBtnFinalExaSreportList.RightDrawLineColor = System.Drawing.Color.White;
            this.TeItemBtnFinalExaSreportList.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(129)))), ((int)(((byte)(206)))));
            this.TeItemBtnFinalExaSreportList.SelectedBorderColor = System.Drawing.Color.White;
            this.TeItemBtnFinalExaSreportList.SelectedForeColor = System.Drawing.Color.White;
            this.TeItemBtnFinalExaSreportList.SelectedImage = null;
            this.TeItemBtnFinalExaSreportList.Size = new System.Drawing.Size(116, 30);
            this.TeItemBtnFinalExaSreportList.TabIndex = 9;
            this.TeItemBtnFinalExaSreportList.Text = "检验检查";
            this.TeItemBtnFinalExaSreportList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TeItemBtnFinalExaSreportList.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.TeItemBtnFinalExaSreportList.UnSelectedBorderColor = System.Drawing.Color.Empty;
            this.TeItemBtnFinalExaSreportList.UnSelectedImage = null;
            this.TeItemBtnFinalExaSreportList.UnSelectForeColor = System.Drawing.Color.Black;
            this.TeItemBtnFinalExaSreportList.Click += new System.EventHandler(this.Tab_Click);
            // 
            // xColorPanel4
            // 
            this.xColorPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xColorPanel4.Angle = 90;
            this.xColorPanel4.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(215)))), ((int)(((byte)(159)))));
            this.xColorPanel4.Controls.Add(this.label2);
            this.xColorPanel4.isMouseWheelEnabled = true;
            this.xColorPanel4.IsTopBorderDraw = true;
            this.xColorPanel4.Location = new System.Drawing.Point(130, 403);
            this.xColorPanel4.Name = "xColorPanel4";
            this.xColorPanel4.Radius = 0;
            this.xColorPanel4.Size = new System.Drawing.Size(881, 30);
            this.xColorPanel4.TabIndex = 8;
            this.xColorPanel4.TopColor = System.Drawing.Color.Empty;
            // 
            // UCSubmitConclusionContrns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xDataGridViewBase1);
            this.Controls.Add(this.xColorPanel4);
            this.Controls.Add(this.xColorPanel3);
            this.Controls.Add(this.xColorPanel1);
            this.Controls.Add(this.xColorPanel2);
            this.Name = "UCSubmitConclusionContrns";
            this.Size = new System.Drawing.Size(1014, 472);
            this.Load += new System.EventHandler(this.UCSubmitConclusionContrns_Load);
            ((System.Windows.Forms.Control)this.xColorPanel3).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGridViewBase1)).EndInit();
            ((System.Windows.Forms.Control)this.xColorPanel1).ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.Windows.Forms.Control)this.xColorPanel2).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.xColorPanel4).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.xColorPanel4).PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
